/*
 * Shows one GAM role as a web page or embedded web component: its name, its description and a
 * free-style grid with one row per KB permission, and saves the role and each row's permission
 * back to GAM. A request enters through webExecute or one of the component entry points. The flow
 * is INITWEB, then PA7A2 (session key, controls), then WS7A2 (Start event and posted event
 * dispatch), then WE7A2, whose Refresh reloads the grid rows through E137A2 and writes the layout
 * through WB7A0 and the wb_table* chain. All of these share the instance fields: the role GUID and
 * open mode choose the screen mode, sPrefix scopes every control name, and nGXsfl_46_idx is the
 * grid row cursor. createObjects and initialize must run before INITWEB, and the Start event runs
 * once per instance, guarded by nDoneStart.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Keeps all per-request state in instance fields: the two parameters, the grid row cursor, the
   /// visibility and enabled flags of each control, and the GAM objects used while loading or
   /// saving. IRequiresSessionState makes the ASP.NET session available to every request it serves.
   /// </summary>
   public class securitydefaultkbsrole : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and loads the three data stores. IsMain
      /// is true, so cleanup closes the connections of this context when the request ends.
      /// </summary>
      public securitydefaultkbsrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The IDE_WEB theme is set only when no prefix is present, which is the page case rather
         // than the embedded-component case.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB");
         }
      }

      /// <summary>
      /// Constructor for running inside a host that passes its own context. IsMain stays false, so
      /// cleanup leaves the connections of that shared context open for the host.
      /// </summary>
      public securitydefaultkbsrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both arguments are passed by ref. Any value the run changes is copied back to the caller,
      /// for example the GUID assigned when a Create save succeeds or the mode switched to "View"
      /// after a save.
      /// </summary>
      public void execute( ref string aP0_GAMRoleId ,
                           ref string aP1_OpenMode )
      {
         this.AV18GAMRoleId = aP0_GAMRoleId;
         this.AV20OpenMode = aP1_OpenMode;
         executePrivate();
         aP0_GAMRoleId=this.AV18GAMRoleId;
         aP1_OpenMode=this.AV20OpenMode;
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// sPrefix is put in front of every control and hidden-field name. An empty prefix means the
      /// object runs as a standalone page; a non-empty prefix means it is embedded as a component.
      /// Many branches in this class depend on that difference.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      public override bool UseBigStack()
      {
         return true;
      }

      /// <summary>
      /// Builds the three checkbox controls. This must happen before initialize_properties and
      /// init_web_controls, which set their captions, flags and names.
      /// </summary>
      protected override void createObjects( )
      {
         this.chkavPermissionkbselected = new GXCheckbox();
         this.chkavAlreadyhave = new GXCheckbox();
         this.chkavAssignexistingselected = new GXCheckbox();
      }

      /// <summary>
      /// Request pre-dispatch. For a standalone request whose parameters have not yet been taken,
      /// the first query value is either a control keyword or the role GUID. Keywords for a dynamic
      /// call, a dynamic component, a grid new-row request or a grid refresh are handled here and
      /// return early. The two AJAX event keywords only switch mode and read the first value again.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( 0 == nGotPars )
            {
               entryPointCalled = false ;
               gxfirstwebparm = GetFirstPar( "GAMRoleId");
               // The JavaScript output state is saved before being turned off for SPA requests, so
               // it can be turned back on further down once the dispatch is over.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               // Builds the component entirely from request values: the component and subfile
               // prefixes plus the two parameters. It then prepares, starts and draws the
               // component between ajax_rspStartCmp and ajax_rspEndCmp, so the response holds only
               // this component.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0)
               {
                  setAjaxEventMode();
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  AV18GAMRoleId = GetPar( "GAMRoleId");
                  AssignAttri(sPrefix, false, "AV18GAMRoleId", AV18GAMRoleId);
                  AV20OpenMode = GetPar( "OpenMode");
                  AssignAttri(sPrefix, false, "AV20OpenMode", AV20OpenMode);
                  // Marking the instance as just created makes componentprepare take the
                  // parameters from its argument array instead of reading them from posted hidden
                  // fields.
                  setjustcreated();
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(string)AV18GAMRoleId,(string)AV20OpenMode});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
               {
                  setAjaxEventMode();
                  gxfirstwebparm = GetFirstPar( "GAMRoleId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0)
               {
                  gxfirstwebparm = GetFirstPar( "GAMRoleId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Permissionskbgrid") == 0)
               {
                  gxnrPermissionskbgrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Permissionskbgrid") == 0)
               {
                  gxgrPermissionskbgrid_refresh_invoke( ) ;
                  return  ;
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // When the browser cannot keep the URL history locally, the server keeps the current URL
         // on its own stack instead.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Serves a client request for more grid rows. It reads the expected row count, the starting
      /// row index, the prefix and then four control flags through GetNextPar. Because GetNextPar
      /// reads by position, the order (GUID visible, name enabled, alreadyHave visible, selected
      /// enabled) must stay as the client sends it.
      /// </summary>
      protected void gxnrPermissionskbgrid_newrow_invoke( )
      {
         nRC_GXsfl_46 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_46"), "."));
         nGXsfl_46_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_46_idx"), "."));
         sGXsfl_46_idx = GetPar( "sGXsfl_46_idx");
         sPrefix = GetPar( "sPrefix");
         edtavPermissionkbguid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         // Each flag is also pushed back to the client. The last argument is false while the grid
         // is being refreshed (bGXsfl_46_Refreshing true).
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_46_Refreshing);
         edtavPermissionkbname_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         chkavAlreadyhave.Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhave.Visible), 5, 0), !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         setAjaxCallMode();
         gxnrPermissionskbgrid_newrow( ) ;
      }

      /// <summary>
      /// Serves a grid refresh request. The four control flags are read in the same positional
      /// order as in the REFRESH metadata of InitializeDynEvents. The named values follow: role
      /// GUID, the assign-to-existing-KBs flag and the prefix. The reply is the JSON response.
      /// </summary>
      protected void gxgrPermissionskbgrid_refresh_invoke( )
      {
         edtavPermissionkbguid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_46_Refreshing);
         edtavPermissionkbname_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         chkavAlreadyhave.Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhave.Visible), 5, 0), !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         AV18GAMRoleId = GetPar( "GAMRoleId");
         AV43assignExistingSelected = StringUtil.StrToBool( GetPar( "assignExistingSelected"));
         sPrefix = GetPar( "sPrefix");
         // Internal control names are built from sPrefix, so they are rebuilt here after the
         // prefix has just been read from the request.
         init_default_properties( ) ;
         setAjaxCallMode();
         gxgrPermissionskbgrid_refresh( AV18GAMRoleId, AV43assignExistingSelected, sPrefix) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Turns GAM integrated security on for this object. The two overrides below give the
      /// security level and the execute permission name.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix
      {
         get {
            return "securitydefaultkbsrole_Execute" ;
         }
      }

      /// <summary>
      /// Main request cycle. Objects are created and initialized on first use, then INITWEB handles
      /// special AJAX entry points. For normal requests it runs PA7A2, then WS7A2 (Start plus
      /// events). An AJAX request ends with a JSON or redirect response, and cleanup always runs
      /// last.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            PA7A2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS7A2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A direct, non-AJAX request to this component throws unless it arrived through
                  // the dynamic-component path, which sets nDynComponent to 1 in INITWEB.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the queued AJAX changes are sent as JSON. With one,
               // headers are written, the redirect to context.wjLoc is issued and pending AJAX
               // commands are dispatched.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the opening markup. A standalone page gets the title, an optional BASE tag, styles,
      /// the body tag and MAINFORM. An embedded component gets only a wrapper div. Output is
      /// switched on and off around pieces that SPA requests must not receive again.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Security Default KBs Role", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // The BASE tag is written only when a dynamic URL was given, which getresponse does
            // through sDynURL.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sDynURL)) ) )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2112424));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2112424));
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ));
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader( );
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // When not wrapped (nGXWrapped 0), the body starts fully transparent and carries the
            // enter-key data attributes. In wrapped mode, set by getresponse, no form element is
            // written at all.
            FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
            context.WriteHtmlText( "<body ") ;
            if ( String.Equals(context.GetLanguageProperty( "rtl"), "true") )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "";
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
            context.skipLines(1);
            if ( nGXWrapped != 1 )
            {
               // The form posts back to this page with the two parameters comma-separated in the
               // query string. For example, role GUID abc and mode View give
               // securitydefaultkbsrole.aspx?abc,View.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("securitydefaultkbsrole.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV18GAMRoleId)) + "," + UrlEncode(StringUtil.RTrim(AV20OpenMode))+"\">") ;
               // These three hidden fields carry the event name, grid id and row id of a submit.
               // EVT7A2 reads them back on the next POST.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
               context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
               AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
            }
         }
         else
         {
            // Embedded branch. The wrapper class is "gxwebcomponent-body" plus the form class and
            // "-fx". A blank class or "Form" both give "Form-fx", while a custom class X gives
            // "X-fx".
            bool toggleHtmlOutput = isOutputEnabled( );
            // For a prefix starting with MP, output is suppressed during SPA requests and restored
            // only if it was enabled before.
            if ( ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div"+GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))||Form.Class=="Form"?"Form":Form.Class)+"-fx")+">") ;
            if ( toggleHtmlOutput )
            {
               if ( ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         if ( ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Only rebuilds GXKey by decrypting the GX_SESSION_ID cookie with the server key. No hash is
      /// written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the hidden state that the next POST reads back. STRUP7A0 and componentprepare read
      /// the row count, the previous parameters (wcpO*), the open mode and the record count. The
      /// role Id field feeds the 'SAVEROL' event input, and the four column flags are written too.
      /// All names carry sPrefix.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /*  Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_46", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_46), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV18GAMRoleId", StringUtil.RTrim( wcpOAV18GAMRoleId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV20OpenMode", StringUtil.RTrim( wcpOAV20OpenMode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGAMROLEID", StringUtil.RTrim( AV18GAMRoleId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOPENMODE", StringUtil.RTrim( AV20OpenMode));
         // The permissions collection is sent as an AJAX attribute on AJAX requests and as a
         // hidden structured value on full page loads.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPERMISSIONSSDT", AV42PermissionsSDT);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPERMISSIONSSDT", AV42PermissionsSDT);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"subPermissionskbgrid_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The role's numeric Id is written with up to 12 digits. The save handler uses it to
         // reload an existing role before updating it.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGAMROLE_Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17GAMRole.gxTpr_Id), 12, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISSIONKBGUID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbguid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISSIONKBNAME_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbname_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vALREADYHAVE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAlreadyhave.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISSIONKBSELECTED_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionkbselected.Enabled), 5, 0, ".", "")));
      }

      /// <summary>
      /// Writes the closing markup. A standalone page adds the security token, encryption key,
      /// component list, server commands and state, then closes the form (unless wrapped), the body
      /// and the html element. An embedded component instead sends its component state and closes
      /// its wrapper div.
      /// </summary>
      protected void RenderHtmlCloseForm7A2( )
      {
         SendCloseFormHiddens( ) ;
         // An embedded component on an AJAX or SPA request has to include its own script, because
         // no page-level include runs for it.
         if ( StringUtil.Len( sPrefix) > 0 && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput && context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override string GetPgmname( )
      {
         return "SecurityDefaultKBsRole" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "Security Default KBs Role", "") ;
      }

      /// <summary>
      /// Writes the layout in two halves around the grid rows. On the first call (wbLoad false), it
      /// writes headers, the open form and the table chain with true up to the grid start. Later
      /// calls pass false down the chain, so only the part after the grid is written, and only once
      /// wbEnd is 46. With no rows, the first call already sees wbEnd 46 and writes the whole
      /// layout in one pass.
      /// </summary>
      protected void WB7A0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "securitydefaultkbsrole.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_7A2( true) ;
         }
         else
         {
            wb_table1_2_7A2( false) ;
         }
      }

      /// <summary>
      /// End of the table chain. Setting wbLoad here makes every later WB7A0 call skip the opening
      /// markup.
      /// </summary>
      protected void wb_table1_2_7A2e( bool wbgen )
      {
         if ( wbEnd == 46 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( PermissionskbgridContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"PermissionskbgridContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Permissionskbgrid", PermissionskbgridContainer, subPermissionskbgrid_Internalname);
                  if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerData", PermissionskbgridContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerDataV", PermissionskbgridContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"PermissionskbgridContainerDataV\" value='"+PermissionskbgridContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags for a new pass. For a page, it fills the form meta items, clears
      /// redirect, return and handled state, and reads the posted event name. STRUP7A0 runs here
      /// only for a page or a component being drawn (nDraw 1), and only once, guarded by
      /// nDoneStart.
      /// </summary>
      protected void START7A2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               // The generator meta item is added only when the context allows metadata to be
               // exposed and the request is not SPA.
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
               }
            }
            Form.Meta.addItem("description", context.GetMessage( "Security Default KBs Role", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( StringUtil.Len( sPrefix) == 0 || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP7A0( ) ;
            }
         }
      }

      protected void WS7A2( )
      {
         START7A2( ) ;
         EVT7A2( ) ;
      }

      /// <summary>
      /// Decodes and dispatches a posted event. Events are processed only for a POST to an instance
      /// that was not just created, and for a component only when the event name contains its
      /// prefix. Plain events look like E plus name plus dot, for example E'SAVEROL'. which leads
      /// to E117A2. Grid events add a four-digit row suffix.
      /// </summary>
      protected void EVT7A2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len(sPrefix) == 0 || (StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0)) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) || wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // Only a standalone page reads the event fields here. An embedded component gets
                  // sEvt from componentprocess instead.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     /* Read Web Events (EvtGridId,EvtRowId,"_EventName component id") */
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // First character "E" marks a server event. The character is dropped, and a
                     // trailing dot then marks a plain event without a row number.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // For an embedded component whose Start has not run yet, STRUP7A0
                              // runs first, so handlers see the loaded role and the posted field
                              // values.
                              if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
                              {
                                 STRUP7A0( ) ;
                              }
                              if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SAVEROL'") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
                              {
                                 STRUP7A0( ) ;
                              }
                              if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E117A2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
                              {
                                 STRUP7A0( ) ;
                              }
                              if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = chkavPermissionkbselected_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row-suffixed event. The last four characters are the row number. For
                           // example, ENTER.0002 (after the E is removed) splits into row 0002 and
                           // name ENTER., and the trailing dot is then removed.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "PERMISSIONSKBGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
                              {
                                 STRUP7A0( ) ;
                              }
                              // The row number is parsed and padded back to four digits, so 2
                              // becomes 0002. SubsflControlProps_462 then points the control names
                              // at that row, so the cgiGet calls below read that row's posted
                              // values.
                              nGXsfl_46_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
                              SubsflControlProps_462( ) ;
                              AV24PermissionKBSelected = StringUtil.StrToBool( cgiGet( chkavPermissionkbselected_Internalname));
                              AssignAttri(sPrefix, false, chkavPermissionkbselected_Internalname, AV24PermissionKBSelected);
                              AV23PermissionKBName = cgiGet( edtavPermissionkbname_Internalname);
                              AssignAttri(sPrefix, false, edtavPermissionkbname_Internalname, AV23PermissionKBName);
                              AV22PermissionKBGUID = cgiGet( edtavPermissionkbguid_Internalname);
                              AssignAttri(sPrefix, false, edtavPermissionkbguid_Internalname, AV22PermissionKBGUID);
                              AV40alreadyHave = StringUtil.StrToBool( cgiGet( chkavAlreadyhave_Internalname));
                              AssignAttri(sPrefix, false, chkavAlreadyhave_Internalname, AV40alreadyHave);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // START reruns the Start routine E127A2. PERMISSIONSKBGRID.LOAD
                                 // reruns the row load E137A2. ENTER only clears Rfr0gs. Each of
                                 // them also moves focus to the selection checkbox except ENTER.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = chkavPermissionkbselected_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E127A2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "PERMISSIONSKBGRID.LOAD") == 0 )
                                 {
                                    if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = chkavPermissionkbselected_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E137A2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
                                    {
                                       STRUP7A0( ) ;
                                    }
                                    if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = chkavPermissionkbselected_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // The request is marked handled even if no branch matched, so an unknown
                     // event name is dropped without further processing.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final stage of a request. Unless a redirect is pending, it sets Rfr0gs and calls Refresh,
      /// which reloads and writes the grid and layout. The form is closed only if that refresh did
      /// not itself start a redirect.
      /// </summary>
      protected void WE7A2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm7A2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). A standalone page without a GX_SESSION_ID cookie gets
      /// one holding the encryption key, encrypted with the server key. GXKey is then decrypted
      /// from that cookie. Controls are named, and a non-AJAX request starts with focus on the role
      /// name.
      /// </summary>
      protected void PA7A2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavRolname_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends grid rows for a new-row request. It loops while the row index is at most
      /// nRC_GXsfl_46, calling sendrow_462 and moving the index on, then appends the grid
      /// container's JavaScript to the response.
      /// </summary>
      protected void gxnrPermissionskbgrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_462( ) ;
         while ( nGXsfl_46_idx <= nRC_GXsfl_46 )
         {
            sendrow_462( ) ;
            nGXsfl_46_idx = ((subPermissionskbgrid_Islastpage==1)&&(nGXsfl_46_idx+1>subPermissionskbgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_idx+1);
            sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
            SubsflControlProps_462( ) ;
         }
         context.GX_webresponse.AddString(PermissionskbgridContainer.ToJavascriptSource());
      }

      /// <summary>
      /// The parameters have the same names as fields, and the body uses none of them. RF7A2 works
      /// from the field values that gxgrPermissionskbgrid_refresh_invoke already set. Row numbering
      /// restarts before the reload.
      /// </summary>
      protected void gxgrPermissionskbgrid_refresh( string AV18GAMRoleId ,
                                                    bool AV43assignExistingSelected ,
                                                    string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         PERMISSIONSKBGRID_nCurrentRecord = 0 ;
         RF7A2( ) ;
         // GXKey is decrypted from the session cookie before and after the footer step using
         // GetEncryptionKey, whereas other places in this class use the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GetEncryptionKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GetEncryptionKey( ));
      }

      protected  void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On AJAX requests the before-start formulas are applied again before the grid is rebuilt.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Round-trips the flag through its string form and pushes the result to the client. This
      /// keeps the client checkbox in step with the server value after a refresh.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV43assignExistingSelected = StringUtil.StrToBool( StringUtil.BoolToStr( AV43assignExistingSelected));
         AssignAttri(sPrefix, false, "AV43assignExistingSelected", AV43assignExistingSelected);
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7A2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// Rebuilds the grid. On AJAX calls it clears old rows so they are not duplicated. It resets
      /// the row index to 1 (0001) and sets the container properties, then, unless a redirect or
      /// user return is pending, loads every row through E137A2. Finally it sets wbEnd to 46 and
      /// calls WB7A0 so the grid and the rest of the layout are closed.
      /// </summary>
      protected void RF7A2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            PermissionskbgridContainer.ClearRows();
         }
         // wbStart 46 marks the grid as started. E137A2 keeps that value for each row unless it
         // was set to -1.
         wbStart = 46;
         nGXsfl_46_idx = 1;
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
         bGXsfl_46_Refreshing = true;
         PermissionskbgridContainer.AddObjectProperty("GridName", "Permissionskbgrid");
         PermissionskbgridContainer.AddObjectProperty("CmpContext", sPrefix);
         PermissionskbgridContainer.AddObjectProperty("InMasterPage", "false");
         PermissionskbgridContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         PermissionskbgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Backcolorstyle), 1, 0, ".", "")));
         PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Borderwidth), 4, 0, ".", "")));
         PermissionskbgridContainer.PageSize = subPermissionskbgrid_fnc_Recordsperpage( );
         // Only for a last-page grid. Both helpers return -1, so the first record on the page
         // works out to -1 minus -1, which is 0.
         if ( subPermissionskbgrid_Islastpage != 0 )
         {
            PERMISSIONSKBGRID_nFirstRecordOnPage = (long)(subPermissionskbgrid_fnc_Recordcount( )-subPermissionskbgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"PERMISSIONSKBGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(PERMISSIONSKBGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("PERMISSIONSKBGRID_nFirstRecordOnPage", PERMISSIONSKBGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_462( ) ;
            /* Execute user event: Load */
            E137A2 ();
            wbEnd = 46;
            WB7A0( ) ;
         }
         bGXsfl_46_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes7A2( )
      {
      }

      /// <summary>
      /// All four paging helpers return -1, so the grid has no page size. In the wrap test "index+1
      /// &gt; records per page" the right side is -1, so the test holds for every index. The index
      /// wraps to 1 only when subPermissionskbgrid_Islastpage is 1, and no code in this class sets
      /// it, so it stays 0.
      /// </summary>
      protected int subPermissionskbgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subPermissionskbgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subPermissionskbgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subPermissionskbgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs the Start event and then reads posted state. context.wbGlbDoneStart is 0 while Start
      /// runs, and componentprepare tests it. Because the posted role name, description, open mode
      /// and assign flag are read after Start, the user's submitted values replace what Start
      /// loaded from GAM. The role GUID itself is not read here, since it comes only from the
      /// parameters.
      /// </summary>
      protected void STRUP7A0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E127A2 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         nDoneStart = 1;
         /* Read Web variables. */
         sXEvt = cgiGet( "_EventName");
         // Posted values are read only on a POST to an instance that was not just created. A fresh
         // or changed component keeps the Start values.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            nRC_GXsfl_46 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_46"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV18GAMRoleId = cgiGet( sPrefix+"wcpOAV18GAMRoleId");
            wcpOAV20OpenMode = cgiGet( sPrefix+"wcpOAV20OpenMode");
            AV20OpenMode = cgiGet( sPrefix+"vOPENMODE");
            subPermissionskbgrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( sPrefix+"subPermissionskbgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV35RolName = cgiGet( edtavRolname_Internalname);
            AssignAttri(sPrefix, false, "AV35RolName", AV35RolName);
            AV34RolDescription = cgiGet( edtavRoldescription_Internalname);
            AssignAttri(sPrefix, false, "AV34RolDescription", AV34RolDescription);
            AV43assignExistingSelected = StringUtil.StrToBool( cgiGet( chkavAssignexistingselected_Internalname));
            AssignAttri(sPrefix, false, "AV43assignExistingSelected", AV43assignExistingSelected);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E127A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It styles the two buttons, hides the GUID and alreadyHave columns and
      /// disables the name column and both role text fields. It then branches on the open mode.
      /// "Hidden" hides the whole role table. "Create" blanks name and description and uses update
      /// mode. Any other mode, such as "View", loads the role by GUID and its non-automatic
      /// permissions in the "Gx:Master" application, then runs view mode for "View" and update mode
      /// otherwise.
      /// </summary>
      protected void E127A2( )
      {
         /* Start Routine */
         returnInSub = false;
         bttSavebutton_Class = "SecurityRolButton";
         AssignProp(sPrefix, false, bttSavebutton_Internalname, "Class", bttSavebutton_Class, true);
         bttCancelbutton_Class = "SecurityRolButton";
         AssignProp(sPrefix, false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
         edtavPermissionkbguid_Visible = 0;
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_46_Refreshing);
         edtavPermissionkbname_Enabled = 0;
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         edtavRolname_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 0;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         chkavAlreadyhave.Visible = 0;
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhave.Visible), 5, 0), !bGXsfl_46_Refreshing);
         // Mode names are compared exactly with StrCmp, so a value such as "view" in a different
         // case goes to the update-mode branch.
         if ( StringUtil.StrCmp(AV20OpenMode, "Hidden") == 0 )
         {
            /* Execute user subroutine: 'HIDE GRID FIELDS' */
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV20OpenMode, "Create") != 0 )
         {
            AV17GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(AV18GAMRoleId, out  AV7GAMError);
            AV35RolName = context.GetMessage( AV17GAMRole.gxTpr_Name, "");
            AssignAttri(sPrefix, false, "AV35RolName", AV35RolName);
            AV34RolDescription = context.GetMessage( AV17GAMRole.gxTpr_Description, "");
            AssignAttri(sPrefix, false, "AV34RolDescription", AV34RolDescription);
            // GXt_int1 is a short used as the out buffer for the application lookup, and its
            // result is widened to long for the filter.
            GXt_int1 = 0;
            new gamgetapplicationidbyname(context ).execute( "Gx:Master", out  GXt_int1) ;
            AV11GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
            AV11GAMPermissionFilter.gxTpr_Isautomaticpermission = "F";
            AV14GAMPermissionsKB = AV17GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV7GAMError);
            if ( StringUtil.StrCmp(AV20OpenMode, "View") == 0 )
            {
               /* Execute user subroutine: 'EDIT VIEW MODE' */
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               /* Execute user subroutine: 'EDIT UPDATE MODE' */
               S132 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV35RolName = "";
            AssignAttri(sPrefix, false, "AV35RolName", AV35RolName);
            AV34RolDescription = "";
            AssignAttri(sPrefix, false, "AV34RolDescription", AV34RolDescription);
            /* Execute user subroutine: 'EDIT UPDATE MODE' */
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Row load routine. It fetches every KB permission from gamgetallpermissionkb. For each one,
      /// it asks the role for permissions matching application "Gx:Master", that GUID,
      /// non-automatic, access type "A". A row is checked, with alreadyHave set, only when exactly
      /// one permission comes back; zero or two matches leave it unchecked. Each row is then sent
      /// through sendrow_462. An empty list produces no rows.
      /// </summary>
      private void E137A2( )
      {
         /* Permissionskbgrid_Load Routine */
         returnInSub = false;
         // The alreadyHave column is hidden again for every load, even though the column still
         // carries its value to the client.
         chkavAlreadyhave.Visible = 0;
         AV17GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(AV18GAMRoleId, out  AV7GAMError);
         GXt_objcol_SdtGAMApplicationPermission2 = AV5AllPermissionsKB;
         new gamgetallpermissionkb(context ).execute( out  GXt_objcol_SdtGAMApplicationPermission2) ;
         AV5AllPermissionsKB = GXt_objcol_SdtGAMApplicationPermission2;
         // Collections here are 1-based. The counter starts at 1 and stops after Count, so a list
         // of three permissions gives items 1, 2 and 3.
         AV44GXV1 = 1;
         while ( AV44GXV1 <= AV5AllPermissionsKB.Count )
         {
            AV21PermissionKB = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV5AllPermissionsKB.Item(AV44GXV1));
            GXt_int1 = 0;
            new gamgetapplicationidbyname(context ).execute( "Gx:Master", out  GXt_int1) ;
            AV11GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
            AV11GAMPermissionFilter.gxTpr_Isautomaticpermission = "F";
            AV11GAMPermissionFilter.gxTpr_Guid = AV21PermissionKB.gxTpr_Guid;
            AV11GAMPermissionFilter.gxTpr_Accesstype = "A";
            AV14GAMPermissionsKB = AV17GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV7GAMError);
            if ( AV14GAMPermissionsKB.Count == 1 )
            {
               AV24PermissionKBSelected = true;
               AssignAttri(sPrefix, false, chkavPermissionkbselected_Internalname, AV24PermissionKBSelected);
               AV40alreadyHave = true;
               AssignAttri(sPrefix, false, chkavAlreadyhave_Internalname, AV40alreadyHave);
            }
            else
            {
               AV24PermissionKBSelected = false;
               AssignAttri(sPrefix, false, chkavPermissionkbselected_Internalname, AV24PermissionKBSelected);
               AV40alreadyHave = false;
               AssignAttri(sPrefix, false, chkavAlreadyhave_Internalname, AV40alreadyHave);
            }
            AV23PermissionKBName = context.GetMessage( AV21PermissionKB.gxTpr_Name, "");
            AssignAttri(sPrefix, false, edtavPermissionkbname_Internalname, AV23PermissionKBName);
            AV22PermissionKBGUID = AV21PermissionKB.gxTpr_Guid;
            AssignAttri(sPrefix, false, edtavPermissionkbguid_Internalname, AV22PermissionKBGUID);
            if ( wbStart != -1 )
            {
               wbStart = 46;
            }
            sendrow_462( ) ;
            // During a normal refresh bGXsfl_46_Refreshing is true, so rows go only into the grid
            // container. The direct AJAX row load happens only in full-AJAX mode outside a
            // refresh.
            if ( isFullAjaxMode( ) && !bGXsfl_46_Refreshing )
            {
               context.DoAjaxLoad(46, PermissionskbgridRow);
            }
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // Both objects are sent back to the client so the next event posts the same role and
         // filter state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17GAMRole", AV17GAMRole);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GAMPermissionFilter", AV11GAMPermissionFilter);
      }

      /// <summary>
      /// Save routine. It first creates or updates the role. Next it rebuilds AV42PermissionsSDT
      /// from the posted grid rows and writes each row's permission for the "Gx:Master"
      /// application. If assign-to-existing is checked, it writes the same rows into every KB
      /// application. Only if no errors were collected does it commit, switch to view mode and
      /// navigate away.
      /// </summary>
      protected void E117A2( )
      {
         /* 'SaveRol' Routine */
         returnInSub = false;
         AV36isOK = true;
         // Create path. A new GUID from Guid.NewGuid (the 36-character hyphenated form) identifies
         // the role, which is saved with the posted name and description.
         if ( StringUtil.StrCmp(AV20OpenMode, "Create") == 0 )
         {
            AV19newGUID = Guid.NewGuid( ).ToString();
            AV17GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
            AV17GAMRole.gxTpr_Guid = AV19newGUID;
            AV17GAMRole.gxTpr_Name = AV35RolName;
            AV17GAMRole.gxTpr_Description = AV34RolDescription;
            AV17GAMRole.save();
            // Errors from a failed save are copied into AV9GAMErrorSave. That collection decides
            // whether the final commit runs.
            if ( AV17GAMRole.fail() )
            {
               AV36isOK = false;
               AV7GAMError = AV17GAMRole.geterrors();
               AV45GXV2 = 1;
               while ( AV45GXV2 <= AV7GAMError.Count )
               {
                  AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV45GXV2));
                  AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                  AV45GXV2 = (int)(AV45GXV2+1);
               }
            }
            else
            {
               // After a successful create, the role is added to the "Gx:Master" application, and
               // its GUID becomes the component parameter so later reloads find it.
               AV37GAMApplication.load((long)(new gamgetapplicationidbyname(context ).executeUdp( "Gx:Master")));
               AV36isOK = AV37GAMApplication.addrole(AV17GAMRole, ref  AV7GAMError);
               AV18GAMRoleId = AV17GAMRole.gxTpr_Guid;
               AssignAttri(sPrefix, false, "AV18GAMRoleId", AV18GAMRoleId);
            }
         }
         else
         {
            // Update path. The role is reloaded by the numeric Id that arrives with the event
            // inputs (vGAMROLE Id in the 'SAVEROL' metadata), then renamed and saved.
            AV17GAMRole.load(AV17GAMRole.gxTpr_Id);
            AV17GAMRole.gxTpr_Name = AV35RolName;
            AV17GAMRole.gxTpr_Description = AV34RolDescription;
            AV17GAMRole.save();
            if ( AV17GAMRole.fail() )
            {
               AV36isOK = false;
               AV7GAMError = AV17GAMRole.geterrors();
               AV46GXV3 = 1;
               while ( AV46GXV3 <= AV7GAMError.Count )
               {
                  AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV46GXV3));
                  AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                  AV46GXV3 = (int)(AV46GXV3+1);
               }
            }
         }
         if ( AV36isOK )
         {
            // A fresh collection gathers one item per posted row: GUID, name and selected flag.
            // The assign-to-existing step below walks this collection again for each KB.
            AV42PermissionsSDT = new GXBaseCollection<SdtSDTPermissionsGrid_SDTPermissionsGridItem>( context, "SDTPermissionsGridItem", "Jalnora.NormeTra");
            nRC_GXsfl_46 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_46"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            nGXsfl_46_fel_idx = 0;
            // The row index starts at 0 and is advanced before each read, so a posted count of 3
            // reads rows 0001, 0002 and 0003. A count of 0 reads nothing.
            while ( nGXsfl_46_fel_idx < nRC_GXsfl_46 )
            {
               nGXsfl_46_fel_idx = ((subPermissionskbgrid_Islastpage==1)&&(nGXsfl_46_fel_idx+1>subPermissionskbgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_fel_idx+1);
               sGXsfl_46_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_fel_idx), 4, 0), 4, "0");
               // SubsflControlProps_fel_462 points the four control names at the current row, so
               // cgiGet reads that row's posted values.
               SubsflControlProps_fel_462( ) ;
               AV24PermissionKBSelected = StringUtil.StrToBool( cgiGet( chkavPermissionkbselected_Internalname));
               AV23PermissionKBName = cgiGet( edtavPermissionkbname_Internalname);
               AV22PermissionKBGUID = cgiGet( edtavPermissionkbguid_Internalname);
               AV40alreadyHave = StringUtil.StrToBool( cgiGet( chkavAlreadyhave_Internalname));
               AV41PermissionSDT = new SdtSDTPermissionsGrid_SDTPermissionsGridItem(context);
               AV41PermissionSDT.gxTpr_Permissionguid = AV22PermissionKBGUID;
               AV41PermissionSDT.gxTpr_Permissionname = AV23PermissionKBName;
               AV41PermissionSDT.gxTpr_Permissionselected = AV24PermissionKBSelected;
               AV42PermissionsSDT.Add(AV41PermissionSDT, 0);
               GXt_int1 = 0;
               new gamgetapplicationidbyname(context ).execute( "Gx:Master", out  GXt_int1) ;
               AV11GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
               AV11GAMPermissionFilter.gxTpr_Guid = AV22PermissionKBGUID;
               AV16GAMPermissionUpdated = AV17GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV7GAMError);
               // No existing permission for this GUID in the application means a new one is added.
               // Otherwise the first match is updated. Either way the type is "A" for a checked
               // row and "R" for an unchecked one.
               if ( AV16GAMPermissionUpdated.Count == 0 )
               {
                  AV10GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                  GXt_int1 = 0;
                  new gamgetapplicationidbyname(context ).execute( "Gx:Master", out  GXt_int1) ;
                  AV10GAMPermission.gxTpr_Applicationid = (long)(GXt_int1);
                  AV10GAMPermission.gxTpr_Guid = AV22PermissionKBGUID;
                  if ( AV24PermissionKBSelected )
                  {
                     AV10GAMPermission.gxTpr_Type = "A";
                  }
                  else
                  {
                     AV10GAMPermission.gxTpr_Type = "R";
                  }
                  AV36isOK = AV17GAMRole.addpermission(AV10GAMPermission, out  AV7GAMError);
                  // On failure the errors from this call are appended to AV9GAMErrorSave, and the
                  // loop goes on with the next row.
                  if ( ! AV36isOK )
                  {
                     AV48GXV4 = 1;
                     while ( AV48GXV4 <= AV7GAMError.Count )
                     {
                        AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV48GXV4));
                        AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                        AV48GXV4 = (int)(AV48GXV4+1);
                     }
                  }
               }
               else
               {
                  AV10GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV16GAMPermissionUpdated.Item(1));
                  if ( AV24PermissionKBSelected )
                  {
                     AV10GAMPermission.gxTpr_Type = "A";
                  }
                  else
                  {
                     AV10GAMPermission.gxTpr_Type = "R";
                  }
                  AV36isOK = AV17GAMRole.updatepermission(AV10GAMPermission, out  AV7GAMError);
                  if ( ! AV36isOK )
                  {
                     AV49GXV5 = 1;
                     while ( AV49GXV5 <= AV7GAMError.Count )
                     {
                        AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV49GXV5));
                        AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                        AV49GXV5 = (int)(AV49GXV5+1);
                     }
                  }
               }
            }
            // When no rows were read, the display row index goes back to 1 (0001) and the control
            // names are rebuilt for that row. The save-time row index is then set to 1 in every
            // case.
            if ( nGXsfl_46_fel_idx == 0 )
            {
               nGXsfl_46_idx = 1;
               sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
               SubsflControlProps_462( ) ;
            }
            nGXsfl_46_fel_idx = 1;
         }
         if ( AV36isOK )
         {
            // Assign-to-existing step. It lists KBs through storagecataloginteropgetkbs and takes
            // each KB's application Id by looking up the KB name. It then adds or updates every
            // collected row for that application with type "A" when selected and "R" otherwise.
            if ( AV43assignExistingSelected )
            {
               AV51GXV7 = 1;
               GXt_objcol_SdtCatalogData3 = AV50GXV6;
               new storagecataloginteropgetkbs(context ).execute( out  GXt_objcol_SdtCatalogData3) ;
               AV50GXV6 = GXt_objcol_SdtCatalogData3;
               while ( AV51GXV7 <= AV50GXV6.Count )
               {
                  AV39CatalogData = ((SdtCatalogData)AV50GXV6.Item(AV51GXV7));
                  // The Id travels through the short buffer GXt_int1 on its way in and out of the
                  // lookup before landing in the long AV38ApplicationId.
                  GXt_int1 = (short)(AV38ApplicationId);
                  new gamgetapplicationidbyname(context ).execute( AV39CatalogData.gxTpr_Name, out  GXt_int1) ;
                  AV38ApplicationId = GXt_int1;
                  AV52GXV8 = 1;
                  while ( AV52GXV8 <= AV42PermissionsSDT.Count )
                  {
                     AV41PermissionSDT = ((SdtSDTPermissionsGrid_SDTPermissionsGridItem)AV42PermissionsSDT.Item(AV52GXV8));
                     if ( AV41PermissionSDT.gxTpr_Permissionselected )
                     {
                        // A new filter per row means only the application Id and GUID restrict the
                        // lookup here. Other filter settings from earlier steps are not reused.
                        AV11GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
                        AV11GAMPermissionFilter.gxTpr_Applicationid = AV38ApplicationId;
                        AV11GAMPermissionFilter.gxTpr_Guid = AV41PermissionSDT.gxTpr_Permissionguid;
                        AV16GAMPermissionUpdated = AV17GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV7GAMError);
                        if ( AV16GAMPermissionUpdated.Count == 0 )
                        {
                           AV10GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                           AV10GAMPermission.gxTpr_Applicationid = AV38ApplicationId;
                           AV10GAMPermission.gxTpr_Guid = AV41PermissionSDT.gxTpr_Permissionguid;
                           AV10GAMPermission.gxTpr_Type = "A";
                           AV36isOK = AV17GAMRole.addpermission(AV10GAMPermission, out  AV7GAMError);
                           if ( ! AV36isOK )
                           {
                              AV53GXV9 = 1;
                              while ( AV53GXV9 <= AV7GAMError.Count )
                              {
                                 AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV53GXV9));
                                 AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                                 AV53GXV9 = (int)(AV53GXV9+1);
                              }
                           }
                        }
                        else
                        {
                           AV10GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV16GAMPermissionUpdated.Item(1));
                           AV10GAMPermission.gxTpr_Type = "A";
                           AV36isOK = AV17GAMRole.updatepermission(AV10GAMPermission, out  AV7GAMError);
                           if ( ! AV36isOK )
                           {
                              AV54GXV10 = 1;
                              while ( AV54GXV10 <= AV7GAMError.Count )
                              {
                                 AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV54GXV10));
                                 AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                                 AV54GXV10 = (int)(AV54GXV10+1);
                              }
                           }
                        }
                     }
                     else
                     {
                        AV11GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
                        AV11GAMPermissionFilter.gxTpr_Applicationid = AV38ApplicationId;
                        AV11GAMPermissionFilter.gxTpr_Guid = AV41PermissionSDT.gxTpr_Permissionguid;
                        AV16GAMPermissionUpdated = AV17GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV7GAMError);
                        if ( AV16GAMPermissionUpdated.Count == 0 )
                        {
                           AV10GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                           AV10GAMPermission.gxTpr_Applicationid = AV38ApplicationId;
                           AV10GAMPermission.gxTpr_Guid = AV41PermissionSDT.gxTpr_Permissionguid;
                           AV10GAMPermission.gxTpr_Type = "R";
                           AV36isOK = AV17GAMRole.addpermission(AV10GAMPermission, out  AV7GAMError);
                           if ( ! AV36isOK )
                           {
                              AV55GXV11 = 1;
                              while ( AV55GXV11 <= AV7GAMError.Count )
                              {
                                 AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV55GXV11));
                                 AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                                 AV55GXV11 = (int)(AV55GXV11+1);
                              }
                           }
                        }
                        else
                        {
                           AV10GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV16GAMPermissionUpdated.Item(1));
                           AV10GAMPermission.gxTpr_Type = "R";
                           AV36isOK = AV17GAMRole.updatepermission(AV10GAMPermission, out  AV7GAMError);
                           if ( ! AV36isOK )
                           {
                              AV56GXV12 = 1;
                              while ( AV56GXV12 <= AV7GAMError.Count )
                              {
                                 AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV56GXV12));
                                 AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                                 AV56GXV12 = (int)(AV56GXV12+1);
                              }
                           }
                        }
                     }
                     AV52GXV8 = (int)(AV52GXV8+1);
                  }
                  // When the last permission call for a KB failed, its errors are saved and the KB
                  // loop stops with break, so the remaining KBs are left untouched.
                  if ( ! AV36isOK )
                  {
                     AV57GXV13 = 1;
                     while ( AV57GXV13 <= AV7GAMError.Count )
                     {
                        AV8GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV7GAMError.Item(AV57GXV13));
                        AV9GAMErrorSave.Add(AV8GAMErrorItem, 0);
                        AV57GXV13 = (int)(AV57GXV13+1);
                     }
                     break;
                  }
                  AV51GXV7 = (int)(AV51GXV7+1);
               }
            }
         }
         // Commit happens only when no error was collected. It then reloads the role and its
         // permissions and switches the mode to "View" with view-mode layout. The next page is
         // kbdefaults.aspx with its selectrequest parameter set to "0".
         if ( AV9GAMErrorSave.Count == 0 )
         {
            context.CommitDataStores("securitydefaultkbsrole",pr_default);
            AV11GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
            AV17GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(AV18GAMRoleId, out  AV7GAMError);
            GXt_int1 = 0;
            new gamgetapplicationidbyname(context ).execute( "Gx:Master", out  GXt_int1) ;
            AV11GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
            AV14GAMPermissionsKB = AV17GAMRole.getpermissions(AV11GAMPermissionFilter, out  AV7GAMError);
            AV20OpenMode = "View";
            AssignAttri(sPrefix, false, "AV20OpenMode", AV20OpenMode);
            /* Execute user subroutine: 'EDIT VIEW MODE' */
            S122 ();
            if (returnInSub) return;
            CallWebObject(formatLink("kbdefaults.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(0),1,0))}, new string[] {"selectrequest"}) );
            // wjLocDisableFrm is set so the client treats the navigation set by CallWebObject as
            // leaving the form.
            context.wjLocDisableFrm = 1;
         }
         // These three values are sent back whether or not the save worked, so the client always
         // holds the latest role, rows and filter.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17GAMRole", AV17GAMRole);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42PermissionsSDT", AV42PermissionsSDT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GAMPermissionFilter", AV11GAMPermissionFilter);
      }

      /// <summary>
      /// Hidden mode hides the whole role table. The grid sits inside that table, so it is hidden
      /// along with it.
      /// </summary>
      protected void S112( )
      {
         /* 'HIDE GRID FIELDS' Routine */
         returnInSub = false;
         tblRoltable_Visible = 0;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
      }

      /// <summary>
      /// View mode. It shows the name label and role table, hides the description label and the
      /// buttons, and disables both text fields and every row checkbox. The description is hidden
      /// when it is blank or equal to the name: name "Admins" with description "Admins" hides it,
      /// while "Admins" with "Full access" shows it.
      /// </summary>
      protected void S122( )
      {
         /* 'EDIT VIEW MODE' Routine */
         returnInSub = false;
         lblRolnametext_Visible = 1;
         AssignProp(sPrefix, false, lblRolnametext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRolnametext_Visible), 5, 0), true);
         lblRoldescriptiontext_Visible = 0;
         AssignProp(sPrefix, false, lblRoldescriptiontext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRoldescriptiontext_Visible), 5, 0), true);
         tblRoltable_Visible = 1;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
         tblButtonstable_Visible = 0;
         AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
         edtavRolname_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 0;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         if ( ( StringUtil.StrCmp(AV35RolName, AV34RolDescription) == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV34RolDescription)) )
         {
            edtavRoldescription_Visible = 0;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         else
         {
            edtavRoldescription_Visible = 1;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         edtavRolname_Class = "SecurityRolRolNameTitle";
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Class", edtavRolname_Class, true);
         edtavRolname_Visible = 1;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolname_Visible), 5, 0), true);
         chkavPermissionkbselected.Enabled = 0;
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
      }

      /// <summary>
      /// Update mode. It shows the role table, fields and buttons, and applies the same description
      /// rule as view mode. It then reloads the role by GUID and enables the row checkboxes unless
      /// the role's Id is 2.
      /// </summary>
      protected void S132( )
      {
         /* 'EDIT UPDATE MODE' Routine */
         returnInSub = false;
         lblRolnametext_Visible = 1;
         AssignProp(sPrefix, false, lblRolnametext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRolnametext_Visible), 5, 0), true);
         lblRoldescriptiontext_Visible = 0;
         AssignProp(sPrefix, false, lblRoldescriptiontext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRoldescriptiontext_Visible), 5, 0), true);
         tblRoltable_Visible = 1;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
         edtavRoldescription_Visible = 1;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
         tblTabledescription_Visible = 1;
         AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
         tblTabledescripcionvalue_Visible = 1;
         AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         edtavRolname_Class = "SecurityRolRolNameTitle";
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Class", edtavRolname_Class, true);
         edtavRoldescription_Class = "SecurityRolRolDescription";
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Class", edtavRoldescription_Class, true);
         edtavRolname_Visible = 1;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolname_Visible), 5, 0), true);
         tblRoltable_Visible = 1;
         AssignProp(sPrefix, false, tblRoltable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblRoltable_Visible), 5, 0), true);
         edtavRolname_Enabled = 1;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 1;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         tblButtonstable_Visible = 1;
         AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
         edtavRoldescription_Visible = 1;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
         // The later assignments decide the final state: name and description end up disabled
         // (Enabled 0), and those values are the ones sent to the client.
         edtavRolname_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolname_Enabled), 5, 0), true);
         edtavRoldescription_Enabled = 0;
         AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Enabled), 5, 0), true);
         if ( ( StringUtil.StrCmp(AV35RolName, AV34RolDescription) == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV34RolDescription)) )
         {
            edtavRoldescription_Visible = 0;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 0;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         else
         {
            edtavRoldescription_Visible = 1;
            AssignProp(sPrefix, false, edtavRoldescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoldescription_Visible), 5, 0), true);
            tblTabledescription_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescription_Visible), 5, 0), true);
            tblTabledescripcionvalue_Visible = 1;
            AssignProp(sPrefix, false, tblTabledescripcionvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledescripcionvalue_Visible), 5, 0), true);
         }
         AV17GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid(AV18GAMRoleId, out  AV7GAMError);
         // The Id is converted to decimal and compared with the parsed value 2. Only that exact Id
         // disables the selection checkboxes.
         if ( Convert.ToDecimal(AV17GAMRole.gxTpr_Id) == NumberUtil.Val( "2", ".") )
         {
            chkavPermissionkbselected.Enabled = 0;
            AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         }
         else
         {
            chkavPermissionkbselected.Enabled = 1;
            AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_46_Refreshing);
         }
      }

      /// <summary>
      /// Outer role table, and first link of the layout chain: table1, table2, table5, table6, then
      /// table3 (grid), table4 (buttons), and back to the end of table1. With wbgen true each link
      /// writes its markup. With false each link only passes false down the chain, so the grid can
      /// be closed without writing the opening markup again.
      /// </summary>
      protected void wb_table1_2_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A hidden table is still written, with display:none, so client-side visibility
            // changes can show it later without a new render.
            if ( tblRoltable_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblRoltable_Internalname, tblRoltable_Internalname, "", "TableRole", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table2_5_7A2( true) ;
         }
         else
         {
            wb_table2_5_7A2( false) ;
         }
      }

      protected void wb_table2_5_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table3_38_7A2( true) ;
         }
         else
         {
            wb_table3_38_7A2( false) ;
         }
      }

      protected void wb_table3_38_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_59_7A2( true) ;
         }
         else
         {
            wb_table4_59_7A2( false) ;
         }
      }

      protected void wb_table4_59_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_7A2e( true) ;
         }
         else
         {
            wb_table1_2_7A2e( false) ;
         }
      }

      /// <summary>
      /// Buttons table. Save posts the 'SAVEROL' event with the component prefix. Cancel calls the
      /// client handler e147a1_client and does not post an event to this class. Below them sits the
      /// assign-to-existing-KBs checkbox with its label.
      /// </summary>
      protected void wb_table4_59_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblButtonstable_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblButtonstable_Internalname, tblButtonstable_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:44px")+"\">") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 63,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttSavebutton_Class;
            StyleString = "";
            // The event text passed to the button is the prefix plus E'SAVEROL'. For a page with
            // an empty prefix the posted name is E'SAVEROL'., which EVT7A2 maps to E117A2.
            GxWebStd.gx_button_ctrl( context, bttSavebutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", context.GetMessage( "Save", ""), bttSavebutton_Jsonclick, 5, context.GetMessage( "Save", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'SAVEROL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:44px")+"\" class='Table'>") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 66,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttCancelbutton_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttCancelbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", context.GetMessage( "Cancel", ""), bttCancelbutton_Jsonclick, 7, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e147a1_client'", TempTags, "", 2, "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 77,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',0)\"";
            ClassString = "SecurityRolPermissionAssignExistingSelected";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavAssignexistingselected_Internalname, StringUtil.BoolToStr( AV43assignExistingSelected), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(77, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,77);\"");
            GxWebStd.gx_label_ctrl( context, lblAssignexistingtext_Internalname, context.GetMessage( "Assign to existing kbs", ""), "", "", lblAssignexistingtext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "ReadonlySecurityRolAssignText", 0, "", 1, 1, 0, (short)(0), "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_59_7A2e( true) ;
         }
         else
         {
            wb_table4_59_7A2e( false) ;
         }
      }

      /// <summary>
      /// Grid table. With wbgen true it writes the title label and starts the free-style grid. When
      /// wbEnd is 46 the rows are complete, so it records the row count, writes the grid data or
      /// closing tags and closes the table.
      /// </summary>
      protected void wb_table3_38_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblPermissionkbtext_Internalname, context.GetMessage( "KB Permissions:", ""), "", "", lblPermissionkbtext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "SecurityRolPermissionKBTitle", 0, "", 1, 1, 0, (short)(0), "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:5px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            PermissionskbgridContainer.SetIsFreestyle(true);
            PermissionskbgridContainer.SetWrapped(nGXWrapped);
            StartGridControl46( ) ;
         }
         if ( wbEnd == 46 )
         {
            wbEnd = 0;
            // Row count is the next free index minus one. After three rows the index is 4, so
            // nRC_GXsfl_46 becomes 3 and is posted back for the save loop.
            nRC_GXsfl_46 = (int)(nGXsfl_46_idx-1);
            if ( PermissionskbgridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"PermissionskbgridContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Permissionskbgrid", PermissionskbgridContainer, subPermissionskbgrid_Internalname);
               // Full container data goes into a hidden field only on ordinary page loads. The row
               // values field is written on every request, as a helper-built field for AJAX or SPA
               // and as a raw input otherwise.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerData", PermissionskbgridContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"PermissionskbgridContainerDataV", PermissionskbgridContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"PermissionskbgridContainerDataV\" value='"+PermissionskbgridContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_38_7A2e( true) ;
         }
         else
         {
            wb_table3_38_7A2e( false) ;
         }
      }

      /// <summary>
      /// Name section. It writes the "Group:" label and the role name textarea with the visibility,
      /// enabled state and class set by Start and the mode routines.
      /// </summary>
      protected void wb_table2_5_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblRolnametext_Internalname, context.GetMessage( "Group:", ""), "", "", lblRolnametext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "SecurityRolRolNameText", 0, "", lblRolnametext_Visible, 1, 0, (short)(0), "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',0)\"";
            ClassString = edtavRolname_Class;
            StyleString = "";
            ClassString = edtavRolname_Class;
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavRolname_Internalname, StringUtil.RTrim( AV35RolName), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,15);\"", 0, edtavRolname_Visible, edtavRolname_Enabled, 1, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"''", 0, "", "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table5_18_7A2( true) ;
         }
         else
         {
            wb_table5_18_7A2( false) ;
         }
      }

      protected void wb_table5_18_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table6_26_7A2( true) ;
         }
         else
         {
            wb_table6_26_7A2( false) ;
         }
      }

      protected void wb_table6_26_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_7A2e( true) ;
         }
         else
         {
            wb_table2_5_7A2e( false) ;
         }
      }

      /// <summary>
      /// Description value table. It is hidden with display:none when invisible and always given a
      /// 10px height; LTrimStr of 10 gives "10".
      /// </summary>
      protected void wb_table6_26_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTabledescripcionvalue_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(10), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTabledescripcionvalue_Internalname, tblTabledescripcionvalue_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',0)\"";
            ClassString = edtavRoldescription_Class;
            StyleString = "";
            ClassString = edtavRoldescription_Class;
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavRoldescription_Internalname, StringUtil.RTrim( AV34RolDescription), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,31);\"", 0, edtavRoldescription_Visible, edtavRoldescription_Enabled, 1, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"''", 0, "", "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_26_7A2e( true) ;
         }
         else
         {
            wb_table6_26_7A2e( false) ;
         }
      }

      protected void wb_table5_18_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTabledescription_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTabledescription_Internalname, tblTabledescription_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td id=\""+cellTabledescription2_Internalname+"\"  style=\""+CSSHelper.Prettify( "height:5px")+"\" class=''>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblRoldescriptiontext_Internalname, context.GetMessage( "Description:", ""), "", "", lblRoldescriptiontext_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "SecurityRolRolDescriptionText", 0, "", lblRoldescriptiontext_Visible, 1, 0, (short)(0), "HLP_SecurityDefaultKBsRole.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_18_7A2e( true) ;
         }
         else
         {
            wb_table5_18_7A2e( false) ;
         }
      }

      /// <summary>
      /// Host-facing parameter entry. It creates and initializes objects, then takes the role GUID
      /// from position 0 and the open mode from position 1.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV18GAMRoleId = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "AV18GAMRoleId", AV18GAMRoleId);
         AV20OpenMode = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV20OpenMode", AV20OpenMode);
      }

      /// <summary>
      /// Renders the component as wrapped HTML for a host. nGXWrapped 1 suppresses the form element
      /// and component script, and a local message list is swapped in and restored afterwards. It
      /// runs the PA, WS and WE stages in order and returns an empty string, because the markup
      /// goes to the context output.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         /* GeneXus formulas. */
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA7A2( ) ;
         WS7A2( ) ;
         WE7A2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records which host controls supply the two parameters, unless the component was created
      /// from a URL. WCParametersSet later writes these names as _CTRL hidden fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) ) {
         } else {
            sCtrlAV18GAMRoleId = (string)getParm(obj,0);
            sCtrlAV20OpenMode = (string)getParm(obj,1);
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA7A2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Argument array layout: component prefix, subfile prefix, role GUID, open mode. Parameters
      /// come from posted hidden fields on a POST to an existing instance whose global Start has
      /// not run; otherwise they come from the array. If they differ from the previously posted
      /// ones, for example GUID r1 before and r2 now, the instance is marked just created, so
      /// posted row values are ignored.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "securitydefaultkbsrole",GetJustCreated());
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA7A2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV18GAMRoleId = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV18GAMRoleId", AV18GAMRoleId);
            AV20OpenMode = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV20OpenMode", AV20OpenMode);
         }
         wcpOAV18GAMRoleId = cgiGet( sPrefix+"wcpOAV18GAMRoleId");
         wcpOAV20OpenMode = cgiGet( sPrefix+"wcpOAV20OpenMode");
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV18GAMRoleId, wcpOAV18GAMRoleId) != 0 ) || ( StringUtil.StrCmp(AV20OpenMode, wcpOAV20OpenMode) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values become the previous ones, and SendCloseFormHiddens posts them back
         // for the next comparison.
         wcpOAV18GAMRoleId = AV18GAMRoleId;
         wcpOAV20OpenMode = AV20OpenMode;
      }

      /// <summary>
      /// A _CTRL field names another posted field whose value is the parameter. For example,
      /// AV18GAMRoleId_CTRL holding vX means the GUID is read from vX. Without it, the _PARM hidden
      /// field is used, and in that case the value is not pushed back to the client.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlAV18GAMRoleId = cgiGet( sPrefix+"AV18GAMRoleId_CTRL");
         if ( StringUtil.Len( sCtrlAV18GAMRoleId) > 0 )
         {
            AV18GAMRoleId = cgiGet( sCtrlAV18GAMRoleId);
            AssignAttri(sPrefix, false, "AV18GAMRoleId", AV18GAMRoleId);
         }
         else
         {
            AV18GAMRoleId = cgiGet( sPrefix+"AV18GAMRoleId_PARM");
         }
         sCtrlAV20OpenMode = cgiGet( sPrefix+"AV20OpenMode_CTRL");
         if ( StringUtil.Len( sCtrlAV20OpenMode) > 0 )
         {
            AV20OpenMode = cgiGet( sCtrlAV20OpenMode);
            AssignAttri(sPrefix, false, "AV20OpenMode", AV20OpenMode);
         }
         else
         {
            AV20OpenMode = cgiGet( sPrefix+"AV20OpenMode_PARM");
         }
      }

      /// <summary>
      /// Handles a posted event for an embedded component. It sets the prefixes, swaps in the local
      /// message list and sets nDraw 0, so START7A2 skips STRUP7A0 and EVT7A2 runs it only for a
      /// recognised event. It uses the event name given by the host and redraws in full-AJAX mode.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA7A2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS7A2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw 1 makes START7A2 run the Start stage for this component before events are handled.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS7A2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Always writes both parameter values as _PARM fields, and writes each _CTRL field only when
      /// a binding name exists. WCParametersGet reads them back on the next POST.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV18GAMRoleId_PARM", StringUtil.RTrim( AV18GAMRoleId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV18GAMRoleId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV18GAMRoleId_CTRL", StringUtil.RTrim( sCtrlAV18GAMRoleId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV20OpenMode_PARM", StringUtil.RTrim( AV20OpenMode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV20OpenMode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV20OpenMode_CTRL", StringUtil.RTrim( sCtrlAV20OpenMode));
         }
      }

      /// <summary>
      /// Draws nothing when the component security check fails. Otherwise it runs Start if it has
      /// not run, writes the parameters and runs WE7A2, which refreshes and writes the markup.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ! CheckCmpSecurityAccess() )
         {
            return  ;
         }
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE7A2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted variable by name. A leading &amp; is dropped and the rest is upper-cased
      /// under the v prefix. For example, &amp;RolName with an empty prefix reads vROLNAME.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrl = (string)(sGXControl);
         string sGXRef;
         if ( StringUtil.StrCmp(StringUtil.Substring( sCtrl, 1, 1), "&") == 0 )
         {
            sGXRef = StringUtil.Substring( sCtrl, 2, StringUtil.Len( sCtrl)-1);
         }
         else
         {
            sGXRef = sGXControl;
         }
         return (String)(cgiGet( sPrefix+"v"+StringUtil.Upper( sGXRef)));
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme style sheet and each script source listed on the form. Output is switched
      /// on for SPA requests while doing so and switched off again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(((string)Form.Jscriptsrc.Item(idxLst)), "?2023112220182", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
      }

      /// <summary>
      /// The component's own script is added only when not wrapped, so getresponse output does not
      /// include it.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("securitydefaultkbsrole.js", "?2023112220185");
         }
      }

      /// <summary>
      /// Points the four column control names at the current row. With an empty prefix and row
      /// 0003, the selection checkbox becomes vPERMISSIONKBSELECTED_0003. The _fel variant below
      /// does the same for the save loop's row index.
      /// </summary>
      protected void SubsflControlProps_462( )
      {
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED_"+sGXsfl_46_idx;
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME_"+sGXsfl_46_idx;
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID_"+sGXsfl_46_idx;
         chkavAlreadyhave_Internalname = sPrefix+"vALREADYHAVE_"+sGXsfl_46_idx;
      }

      protected void SubsflControlProps_fel_462( )
      {
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED_"+sGXsfl_46_fel_idx;
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME_"+sGXsfl_46_fel_idx;
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID_"+sGXsfl_46_fel_idx;
         chkavAlreadyhave_Internalname = sPrefix+"vALREADYHAVE_"+sGXsfl_46_fel_idx;
      }

      /// <summary>
      /// Writes one grid row. WB7A0 runs first so the page and grid are opened before the first
      /// row. It picks the line class from the back-colour style, adds the selection checkbox, name
      /// textarea, GUID edit and alreadyHave checkbox cells, adds the row to the container and
      /// advances the row index.
      /// </summary>
      protected void sendrow_462( )
      {
         SubsflControlProps_462( ) ;
         WB7A0( ) ;
         PermissionskbgridRow = GXWebRow.GetNew(context,PermissionskbgridContainer);
         // Back-colour style 0 (the default set in initialize_properties) gives FreeStyleGrid plus
         // Odd for every row. Style 1 adds Uniform, style 2 adds Odd with header-style backing,
         // and style 3 alternates by row.
         if ( subPermissionskbgrid_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subPermissionskbgrid_Backstyle = 0;
            if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
            {
               subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Odd";
            }
         }
         else if ( subPermissionskbgrid_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subPermissionskbgrid_Backstyle = 0;
            subPermissionskbgrid_Backcolor = subPermissionskbgrid_Allbackcolor;
            if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
            {
               subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Uniform";
            }
         }
         else if ( subPermissionskbgrid_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subPermissionskbgrid_Backstyle = 1;
            if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
            {
               subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Odd";
            }
            subPermissionskbgrid_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subPermissionskbgrid_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subPermissionskbgrid_Backstyle = 1;
            // Report style alternates by row parity. Row 2 gets FreeStyleGridEven with backcolor
            // 0, and row 3 gets FreeStyleGridOdd.
            if ( ((int)((nGXsfl_46_idx) % (2))) == 0 )
            {
               subPermissionskbgrid_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
               {
                  subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Even";
               }
            }
            else
            {
               subPermissionskbgrid_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subPermissionskbgrid_Class, "") != 0 )
               {
                  subPermissionskbgrid_Linesclass = subPermissionskbgrid_Class+"Odd";
               }
            }
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subPermissionskbgrid_Linesclass+"\""+" style=\"\""+" data-gxrow=\""+sGXsfl_46_idx+"\">") ;
         }
         PermissionskbgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subPermissionskbgrid_Linesclass,(String)""});
         PermissionskbgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"Table"});
         PermissionskbgridRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTable5_Internalname+"_"+sGXsfl_46_idx),(short)(1),(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)(0),(short)(0),(String)"",(short)(100),(String)"",(String)"px",(String)"%",(String)""});
         PermissionskbgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         PermissionskbgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "vertical-align:top;width:11px")+"\"",(String)"Table"});
         // Focus and blur handlers are attached only to cells that are both enabled and visible.
         // Disabled cells get a blank tag instead.
         TempTags = " "+((chkavPermissionkbselected.Enabled==0) || (chkavPermissionkbselected.Visible==0) ? " " : " onfocus=\""+"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ClassString = "SecurityRolPermissionKBSelected";
         StyleString = "";
         GXCCtl = "vPERMISSIONKBSELECTED_" + sGXsfl_46_idx;
         chkavPermissionkbselected.Name = GXCCtl;
         chkavPermissionkbselected.WebTags = "";
         chkavPermissionkbselected.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "TitleCaption", chkavPermissionkbselected.Caption, !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.CheckedValue = "false";
         PermissionskbgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavPermissionkbselected_Internalname,StringUtil.BoolToStr( AV24PermissionKBSelected),(String)"",(String)"",(short)1,(short)chkavPermissionkbselected.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)(TempTags+((chkavPermissionkbselected.Enabled==0) || (chkavPermissionkbselected.Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,52);\""))});
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("cell");
         }
         PermissionskbgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\"",(String)"Table"});
         TempTags = " "+((edtavPermissionkbname_Enabled==0) || (edtavPermissionkbname_Visible==0) ? " " : " onfocus=\""+"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ClassString = "SecurityRolPermissionKBName";
         StyleString = "";
         ClassString = "SecurityRolPermissionKBName";
         StyleString = "";
         PermissionskbgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavPermissionkbname_Internalname,StringUtil.RTrim( AV23PermissionKBName),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionkbname_Enabled==0) || (edtavPermissionkbname_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,54);\"")),(short)0,(short)1,(short)edtavPermissionkbname_Enabled,(short)1,(short)80,(String)"chr",(short)10,(String)"row",(short)1,(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"100000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"String",(String)"'"+sPrefix+"'"+",false,"+"''",(short)0,(String)""});
         TempTags = " "+((edtavPermissionkbguid_Enabled==0) || (edtavPermissionkbguid_Visible==0) ? " " : " onfocus=\""+"gx.evt.onfocus(this, 55,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ROClassString = "Attribute";
         PermissionskbgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPermissionkbguid_Internalname,StringUtil.RTrim( AV22PermissionKBGUID),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPermissionkbguid_Enabled==0) || (edtavPermissionkbguid_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,55);\"")),(String)"'"+sPrefix+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavPermissionkbguid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)edtavPermissionkbguid_Visible,(short)1,(short)0,(String)"text",(String)"",(short)40,(String)"chr",(short)1,(String)"row",(short)40,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,(String)"GeneXusSecurityCommon\\GAMGUID",(String)"start",(bool)true,(String)""});
         TempTags = " "+((chkavAlreadyhave.Enabled==0) || (chkavAlreadyhave.Visible==0) ? " " : " onfocus=\""+"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'"+sGXsfl_46_idx+"',46)\"");
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "vALREADYHAVE_" + sGXsfl_46_idx;
         chkavAlreadyhave.Name = GXCCtl;
         chkavAlreadyhave.WebTags = "";
         chkavAlreadyhave.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "TitleCaption", chkavAlreadyhave.Caption, !bGXsfl_46_Refreshing);
         chkavAlreadyhave.CheckedValue = "false";
         PermissionskbgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavAlreadyhave_Internalname,StringUtil.BoolToStr( AV40alreadyHave),(String)"",(String)"",(short)chkavAlreadyhave.Visible,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)(TempTags+" onclick=\"gx.fn.checkboxClick(56, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+((chkavAlreadyhave.Enabled==0) || (chkavAlreadyhave.Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,56);\""))});
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("cell");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("row");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("table");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("cell");
         }
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            PermissionskbgridContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes7A2( ) ;
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            /* End of Columns property logic. */
            if ( ((int)((nGXsfl_46_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         PermissionskbgridContainer.AddRow(PermissionskbgridRow);
         // With subPermissionskbgrid_Islastpage 0 the index simply increments, so row 0003 is
         // followed by 0004, and the control names are re-pointed to the new row.
         nGXsfl_46_idx = ((subPermissionskbgrid_Islastpage==1)&&(nGXsfl_46_idx+1>subPermissionskbgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_idx+1);
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
      }

      /// <summary>
      /// Names the row checkboxes after the current row index and sets their checked value. The
      /// assign-to-existing checkbox uses a fixed name with no row suffix, because it is not part
      /// of the grid.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vPERMISSIONKBSELECTED_" + sGXsfl_46_idx;
         chkavPermissionkbselected.Name = GXCCtl;
         chkavPermissionkbselected.WebTags = "";
         chkavPermissionkbselected.Caption = "";
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "TitleCaption", chkavPermissionkbselected.Caption, !bGXsfl_46_Refreshing);
         chkavPermissionkbselected.CheckedValue = "false";
         GXCCtl = "vALREADYHAVE_" + sGXsfl_46_idx;
         chkavAlreadyhave.Name = GXCCtl;
         chkavAlreadyhave.WebTags = "";
         chkavAlreadyhave.Caption = "";
         AssignProp(sPrefix, false, chkavAlreadyhave_Internalname, "TitleCaption", chkavAlreadyhave.Caption, !bGXsfl_46_Refreshing);
         chkavAlreadyhave.CheckedValue = "false";
         chkavAssignexistingselected.Name = "vASSIGNEXISTINGSELECTED";
         chkavAssignexistingselected.WebTags = "";
         chkavAssignexistingselected.Caption = "";
         AssignProp(sPrefix, false, chkavAssignexistingselected_Internalname, "TitleCaption", chkavAssignexistingselected.Caption, true);
         chkavAssignexistingselected.CheckedValue = "false";
      }

      /// <summary>
      /// Starts the grid. Wrapped mode writes the container div and table directly. Otherwise it
      /// describes the container for the client: styling, selection and hover settings, and ten
      /// column entries, four of which carry the current row value and an enabled or visible flag.
      /// </summary>
      protected void StartGridControl46( )
      {
         if ( PermissionskbgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"PermissionskbgridContainerDivS\" data-gxgridid=\"46\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subPermissionskbgrid_Internalname, subPermissionskbgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            PermissionskbgridContainer.AddObjectProperty("GridName", "Permissionskbgrid");
         }
         else
         {
            PermissionskbgridContainer.AddObjectProperty("GridName", "Permissionskbgrid");
            PermissionskbgridContainer.AddObjectProperty("Header", subPermissionskbgrid_Header);
            PermissionskbgridContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
            PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            PermissionskbgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            PermissionskbgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Backcolorstyle), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Borderwidth), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("CmpContext", sPrefix);
            PermissionskbgridContainer.AddObjectProperty("InMasterPage", "false");
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV24PermissionKBSelected)));
            PermissionskbgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionkbselected.Enabled), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV23PermissionKBName)));
            PermissionskbgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbname_Enabled), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV22PermissionKBGUID)));
            PermissionskbgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbguid_Visible), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            PermissionskbgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV40alreadyHave)));
            PermissionskbgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAlreadyhave.Visible), 5, 0, ".", "")));
            PermissionskbgridContainer.AddColumnProperties(PermissionskbgridColumn);
            PermissionskbgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Selectedindex), 4, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Allowselection), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Selectioncolor), 9, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Allowhovering), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Hoveringcolor), 9, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Allowcollapsing), 1, 0, ".", "")));
            PermissionskbgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subPermissionskbgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Every internal name is the prefix followed by a fixed id, so this must run again whenever
      /// sPrefix changes. componentprepare and the grid refresh entry point both call it.
      /// </summary>
      protected void init_default_properties( )
      {
         lblRolnametext_Internalname = sPrefix+"ROLNAMETEXT";
         edtavRolname_Internalname = sPrefix+"vROLNAME";
         cellTabledescription2_Internalname = sPrefix+"TABLEDESCRIPTION2";
         lblRoldescriptiontext_Internalname = sPrefix+"ROLDESCRIPTIONTEXT";
         tblTabledescription_Internalname = sPrefix+"TABLEDESCRIPTION";
         edtavRoldescription_Internalname = sPrefix+"vROLDESCRIPTION";
         tblTabledescripcionvalue_Internalname = sPrefix+"TABLEDESCRIPCIONVALUE";
         tblTable1_Internalname = sPrefix+"TABLE1";
         lblPermissionkbtext_Internalname = sPrefix+"PERMISSIONKBTEXT";
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED";
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME";
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID";
         chkavAlreadyhave_Internalname = sPrefix+"vALREADYHAVE";
         tblTable5_Internalname = sPrefix+"TABLE5";
         tblTable4_Internalname = sPrefix+"TABLE4";
         bttSavebutton_Internalname = sPrefix+"SAVEBUTTON";
         bttCancelbutton_Internalname = sPrefix+"CANCELBUTTON";
         chkavAssignexistingselected_Internalname = sPrefix+"vASSIGNEXISTINGSELECTED";
         lblAssignexistingtext_Internalname = sPrefix+"ASSIGNEXISTINGTEXT";
         tblButtonstable_Internalname = sPrefix+"BUTTONSTABLE";
         tblRoltable_Internalname = sPrefix+"ROLTABLE";
         Form.Internalname = sPrefix+"FORM";
         subPermissionskbgrid_Internalname = sPrefix+"PERMISSIONSKBGRID";
      }

      /// <summary>
      /// Resets every control to visible and enabled with its default class, and sets grid style 0
      /// with class FreeStyleGrid. Start and the mode routines then hide or disable what each mode
      /// needs.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         subPermissionskbgrid_Allowcollapsing = 0;
         chkavAssignexistingselected.Caption = "";
         chkavAlreadyhave.Caption = "";
         chkavAlreadyhave.Enabled = 1;
         edtavPermissionkbguid_Jsonclick = "";
         edtavPermissionkbguid_Enabled = 1;
         edtavPermissionkbname_Visible = 1;
         chkavPermissionkbselected.Caption = "";
         chkavPermissionkbselected.Visible = 1;
         subPermissionskbgrid_Class = "FreeStyleGrid";
         lblRoldescriptiontext_Visible = 1;
         lblRolnametext_Visible = 1;
         edtavRoldescription_Class = "SecurityRolRolDescription";
         edtavRolname_Visible = 1;
         edtavRolname_Class = "SecurityRolRolName";
         tblTabledescripcionvalue_Visible = 1;
         tblTabledescription_Visible = 1;
         edtavRoldescription_Visible = 1;
         tblButtonstable_Visible = 1;
         tblRoltable_Visible = 1;
         edtavRoldescription_Enabled = 1;
         edtavRolname_Enabled = 1;
         bttCancelbutton_Class = "";
         bttSavebutton_Class = "";
         subPermissionskbgrid_Borderwidth = 0;
         subPermissionskbgrid_Backcolorstyle = 0;
         chkavPermissionkbselected.Enabled = 1;
         chkavAlreadyhave.Visible = 1;
         edtavPermissionkbname_Enabled = 1;
         edtavPermissionkbguid_Visible = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Declares each AJAX event's handler together with the values the client sends and gets
      /// back. The four REFRESH column flags appear in the order
      /// gxgrPermissionskbgrid_refresh_invoke reads them with GetNextPar.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'PERMISSIONSKBGRID_nFirstRecordOnPage'},{av:'PERMISSIONSKBGRID_nEOF'},{av:'edtavPermissionkbguid_Visible',ctrl:'vPERMISSIONKBGUID',prop:'Visible'},{av:'edtavPermissionkbname_Enabled',ctrl:'vPERMISSIONKBNAME',prop:'Enabled'},{av:'chkavAlreadyhave.Visible',ctrl:'vALREADYHAVE',prop:'Visible'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'},{av:'AV18GAMRoleId',fld:'vGAMROLEID',pic:''},{av:'sPrefix'},{av:'AV43assignExistingSelected',fld:'vASSIGNEXISTINGSELECTED',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("PERMISSIONSKBGRID.LOAD","{handler:'E137A2',iparms:[{av:'AV18GAMRoleId',fld:'vGAMROLEID',pic:''}]");
         setEventMetadata("PERMISSIONSKBGRID.LOAD",",oparms:[{av:'chkavAlreadyhave.Visible',ctrl:'vALREADYHAVE',prop:'Visible'},{av:'AV24PermissionKBSelected',fld:'vPERMISSIONKBSELECTED',pic:''},{av:'AV40alreadyHave',fld:'vALREADYHAVE',pic:''},{av:'AV23PermissionKBName',fld:'vPERMISSIONKBNAME',pic:''},{av:'AV22PermissionKBGUID',fld:'vPERMISSIONKBGUID',pic:''}]}");
         // The save event receives the open mode, name, description, role Id, every grid column,
         // the row count and the assign flag. It returns the role GUID, the permissions
         // collection, the mode and the view-mode layout properties that E117A2 sets on success.
         setEventMetadata("'SAVEROL'","{handler:'E117A2',iparms:[{av:'AV20OpenMode',fld:'vOPENMODE',pic:''},{av:'AV35RolName',fld:'vROLNAME',pic:''},{av:'AV34RolDescription',fld:'vROLDESCRIPTION',pic:''},{av:'AV17GAMRole.gxTpr_Id',ctrl:'vGAMROLE',prop:'Id'},{av:'AV22PermissionKBGUID',fld:'vPERMISSIONKBGUID',grid:46,pic:''},{av:'PERMISSIONSKBGRID_nFirstRecordOnPage'},{av:'nRC_GXsfl_46',ctrl:'PERMISSIONSKBGRID',grid:46,prop:'GridRC',grid:46},{av:'AV23PermissionKBName',fld:'vPERMISSIONKBNAME',grid:46,pic:''},{av:'AV24PermissionKBSelected',fld:'vPERMISSIONKBSELECTED',grid:46,pic:''},{av:'AV43assignExistingSelected',fld:'vASSIGNEXISTINGSELECTED',pic:''},{av:'AV42PermissionsSDT',fld:'vPERMISSIONSSDT',pic:''},{av:'AV18GAMRoleId',fld:'vGAMROLEID',pic:''}]");
         setEventMetadata("'SAVEROL'",",oparms:[{av:'AV18GAMRoleId',fld:'vGAMROLEID',pic:''},{av:'AV42PermissionsSDT',fld:'vPERMISSIONSSDT',pic:''},{av:'AV20OpenMode',fld:'vOPENMODE',pic:''},{av:'lblRolnametext_Visible',ctrl:'ROLNAMETEXT',prop:'Visible'},{av:'lblRoldescriptiontext_Visible',ctrl:'ROLDESCRIPTIONTEXT',prop:'Visible'},{av:'tblRoltable_Visible',ctrl:'ROLTABLE',prop:'Visible'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavRolname_Enabled',ctrl:'vROLNAME',prop:'Enabled'},{av:'edtavRoldescription_Enabled',ctrl:'vROLDESCRIPTION',prop:'Enabled'},{av:'edtavRoldescription_Visible',ctrl:'vROLDESCRIPTION',prop:'Visible'},{av:'tblTabledescription_Visible',ctrl:'TABLEDESCRIPTION',prop:'Visible'},{av:'tblTabledescripcionvalue_Visible',ctrl:'TABLEDESCRIPCIONVALUE',prop:'Visible'},{av:'edtavRolname_Class',ctrl:'vROLNAME',prop:'Class'},{av:'edtavRolname_Visible',ctrl:'vROLNAME',prop:'Visible'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'}]}");
         setEventMetadata("'CANCELROL'","{handler:'E147A1',iparms:[{av:'AV20OpenMode',fld:'vOPENMODE',pic:''},{av:'AV35RolName',fld:'vROLNAME',pic:''},{av:'AV34RolDescription',fld:'vROLDESCRIPTION',pic:''}]");
         setEventMetadata("'CANCELROL'",",oparms:[{av:'AV20OpenMode',fld:'vOPENMODE',pic:''},{av:'AV35RolName',fld:'vROLNAME',pic:''},{av:'AV34RolDescription',fld:'vROLDESCRIPTION',pic:''},{av:'lblRolnametext_Visible',ctrl:'ROLNAMETEXT',prop:'Visible'},{av:'lblRoldescriptiontext_Visible',ctrl:'ROLDESCRIPTIONTEXT',prop:'Visible'},{av:'tblRoltable_Visible',ctrl:'ROLTABLE',prop:'Visible'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavRolname_Enabled',ctrl:'vROLNAME',prop:'Enabled'},{av:'edtavRoldescription_Enabled',ctrl:'vROLDESCRIPTION',prop:'Enabled'},{av:'edtavRoldescription_Visible',ctrl:'vROLDESCRIPTION',prop:'Visible'},{av:'tblTabledescription_Visible',ctrl:'TABLEDESCRIPTION',prop:'Visible'},{av:'tblTabledescripcionvalue_Visible',ctrl:'TABLEDESCRIPCIONVALUE',prop:'Visible'},{av:'edtavRolname_Class',ctrl:'vROLNAME',prop:'Class'},{av:'edtavRolname_Visible',ctrl:'vROLNAME',prop:'Visible'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'}]}");
         setEventMetadata("NULL","{handler:'Validv_Alreadyhave',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only when this instance owns its
      /// context (IsMain), so a hosted component leaves the host's connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string an empty value and every GAM object and collection an empty instance,
      /// so handlers can read and fill them without null checks. The three data store providers are
      /// built with empty statement lists.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV18GAMRoleId = "";
         wcpOAV20OpenMode = "";
         AV17GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         gxfirstwebparm = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV42PermissionsSDT = new GXBaseCollection<SdtSDTPermissionsGrid_SDTPermissionsGridItem>( context, "SDTPermissionsGridItem", "Jalnora.NormeTra");
         GX_FocusControl = "";
         PermissionskbgridContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV23PermissionKBName = "";
         AV22PermissionKBGUID = "";
         AV35RolName = "";
         AV34RolDescription = "";
         AV7GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV11GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV14GAMPermissionsKB = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV5AllPermissionsKB = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         GXt_objcol_SdtGAMApplicationPermission2 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV21PermissionKB = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
         PermissionskbgridRow = new GXWebRow();
         AV19newGUID = "";
         AV8GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
         AV9GAMErrorSave = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV37GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV41PermissionSDT = new SdtSDTPermissionsGrid_SDTPermissionsGridItem(context);
         AV16GAMPermissionUpdated = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV10GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
         AV50GXV6 = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
         GXt_objcol_SdtCatalogData3 = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
         AV39CatalogData = new SdtCatalogData(context);
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttSavebutton_Jsonclick = "";
         bttCancelbutton_Jsonclick = "";
         lblAssignexistingtext_Jsonclick = "";
         lblPermissionkbtext_Jsonclick = "";
         lblRolnametext_Jsonclick = "";
         lblRoldescriptiontext_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV18GAMRoleId = "";
         sCtrlAV20OpenMode = "";
         subPermissionskbgrid_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         subPermissionskbgrid_Header = "";
         PermissionskbgridColumn = new GXWebColumn();
         /* GeneXus formulas. */
         pr_gxsver2 = new DataStoreProvider(context, new securitydefaultkbsrole__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new securitydefaultkbsrole__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new securitydefaultkbsrole__default(),
            new Object[][] {
            }
         );
      }

      /// <summary>
      /// Set to 1 by getresponse; while it is 0, INITWEB parses the query parameters itself.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 only on the dynamic-component path; webExecute throws for direct requests while
      /// it is 0.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short GxWebError ;
      /// <summary>
      /// 1 means wrapped rendering through getresponse: no form element and no component script.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 46 once all grid rows are sent; the table chain then closes the grid and resets it
      /// to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      /// <summary>
      /// 1 after STRUP7A0 has run the Start event; guards against running Start twice.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 after PA7A2 has run; guards the session-key and control setup so it runs once per
      /// instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subPermissionskbgrid_Backcolorstyle ;
      private short subPermissionskbgrid_Borderwidth ;
      /// <summary>
      /// Short buffer for application-Id lookups, shared by every call site, so its value is valid
      /// only right after each call.
      /// </summary>
      private short GXt_int1 ;
      private short subPermissionskbgrid_Backstyle ;
      private short subPermissionskbgrid_Allowselection ;
      private short subPermissionskbgrid_Allowhovering ;
      private short subPermissionskbgrid_Allowcollapsing ;
      private short subPermissionskbgrid_Collapsed ;
      private short PERMISSIONSKBGRID_nEOF ;
      private int edtavPermissionkbguid_Visible ;
      private int edtavPermissionkbname_Enabled ;
      /// <summary>
      /// Number of grid rows sent, also posted back so the save loop knows how many rows to read.
      /// </summary>
      private int nRC_GXsfl_46 ;
      private int subPermissionskbgrid_Recordcount ;
      private int subPermissionskbgrid_Islastpage ;
      private int edtavRolname_Enabled ;
      private int edtavRoldescription_Enabled ;
      private int AV44GXV1 ;
      private int AV45GXV2 ;
      private int AV46GXV3 ;
      private int AV48GXV4 ;
      private int AV49GXV5 ;
      private int AV51GXV7 ;
      private int AV52GXV8 ;
      private int AV53GXV9 ;
      private int AV54GXV10 ;
      private int AV55GXV11 ;
      private int AV56GXV12 ;
      private int AV57GXV13 ;
      private int tblRoltable_Visible ;
      private int lblRolnametext_Visible ;
      private int lblRoldescriptiontext_Visible ;
      private int tblButtonstable_Visible ;
      private int edtavRoldescription_Visible ;
      private int tblTabledescription_Visible ;
      private int tblTabledescripcionvalue_Visible ;
      private int edtavRolname_Visible ;
      private int idxLst ;
      private int subPermissionskbgrid_Backcolor ;
      private int subPermissionskbgrid_Allbackcolor ;
      private int edtavPermissionkbname_Visible ;
      private int edtavPermissionkbguid_Enabled ;
      private int subPermissionskbgrid_Selectedindex ;
      private int subPermissionskbgrid_Selectioncolor ;
      private int subPermissionskbgrid_Hoveringcolor ;
      private long PERMISSIONSKBGRID_nCurrentRecord ;
      private long PERMISSIONSKBGRID_nFirstRecordOnPage ;
      private long AV38ApplicationId ;
      /// <summary>
      /// Component parameter: GUID of the role shown. It is replaced by the new GUID after a
      /// successful Create save.
      /// </summary>
      private string AV18GAMRoleId ;
      /// <summary>
      /// Component parameter compared exactly with "Hidden", "Create" and "View"; any other value
      /// behaves as update mode.
      /// </summary>
      private string AV20OpenMode ;
      /// <summary>
      /// Parameter values from the previous post, compared in componentprepare to detect a changed
      /// role or mode.
      /// </summary>
      private string wcpOAV18GAMRoleId ;
      private string wcpOAV20OpenMode ;
      private string gxfirstwebparm ;
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavPermissionkbguid_Internalname ;
      private string edtavPermissionkbname_Internalname ;
      private string chkavAlreadyhave_Internalname ;
      private string chkavPermissionkbselected_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie; rebuilt in PA7A2, STRUP7A0 and the footer
      /// step.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subPermissionskbgrid_Internalname ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV23PermissionKBName ;
      private string AV22PermissionKBGUID ;
      private string edtavRolname_Internalname ;
      private string AV35RolName ;
      private string AV34RolDescription ;
      private string edtavRoldescription_Internalname ;
      private string chkavAssignexistingselected_Internalname ;
      private string bttSavebutton_Class ;
      private string bttSavebutton_Internalname ;
      private string bttCancelbutton_Class ;
      private string bttCancelbutton_Internalname ;
      private string AV19newGUID ;
      private string tblRoltable_Internalname ;
      private string lblRolnametext_Internalname ;
      private string lblRoldescriptiontext_Internalname ;
      private string tblButtonstable_Internalname ;
      private string tblTabledescription_Internalname ;
      private string tblTabledescripcionvalue_Internalname ;
      private string edtavRolname_Class ;
      private string edtavRoldescription_Class ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttSavebutton_Jsonclick ;
      private string bttCancelbutton_Jsonclick ;
      private string lblAssignexistingtext_Internalname ;
      private string lblAssignexistingtext_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblPermissionkbtext_Internalname ;
      private string lblPermissionkbtext_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblRolnametext_Jsonclick ;
      private string cellTabledescription2_Internalname ;
      private string lblRoldescriptiontext_Jsonclick ;
      private string sCtrlAV18GAMRoleId ;
      private string sCtrlAV20OpenMode ;
      private string subPermissionskbgrid_Class ;
      private string subPermissionskbgrid_Linesclass ;
      private string tblTable5_Internalname ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavPermissionkbguid_Jsonclick ;
      private string subPermissionskbgrid_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV43assignExistingSelected ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV24PermissionKBSelected ;
      private bool AV40alreadyHave ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Result of the latest GAM call during a save; once false, the following save steps are
      /// skipped.
      /// </summary>
      private bool AV36isOK ;
      private GXCheckbox chkavPermissionkbselected ;
      private GXCheckbox chkavAlreadyhave ;
      private GXCheckbox chkavAssignexistingselected ;
      private GXWebGrid PermissionskbgridContainer ;
      private GXWebRow PermissionskbgridRow ;
      private GXWebColumn PermissionskbgridColumn ;
      private GXWebForm Form ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private String aP0_GAMRoleId ;
      private String aP1_OpenMode ;
      private IDataStoreProvider pr_default ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtCatalogData> AV50GXV6 ;
      private GXBaseCollection<SdtCatalogData> GXt_objcol_SdtCatalogData3 ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV5AllPermissionsKB ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> GXt_objcol_SdtGAMApplicationPermission2 ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV7GAMError ;
      /// <summary>
      /// Every error collected during a save; commit and navigation happen only while it stays
      /// empty.
      /// </summary>
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMErrorSave ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV14GAMPermissionsKB ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV16GAMPermissionUpdated ;
      /// <summary>
      /// One item per posted grid row, built during a save and reused for each KB in the
      /// assign-to-existing step.
      /// </summary>
      private GXBaseCollection<SdtSDTPermissionsGrid_SDTPermissionsGridItem> AV42PermissionsSDT ;
      private SdtCatalogData AV39CatalogData ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV21PermissionKB ;
      private GeneXus.Programs.genexussecurity.SdtGAMError AV8GAMErrorItem ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV37GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV17GAMRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV10GAMPermission ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV11GAMPermissionFilter ;
      private SdtSDTPermissionsGrid_SDTPermissionsGridItem AV41PermissionSDT ;
      /// <summary>
      /// Current grid row, 1-based, with its four-digit text form below; both start at row 0001.
      /// </summary>
      private int nGXsfl_46_idx=1 ;
      /// <summary>
      /// Row cursor of the save loop, kept apart from the display cursor so reading posted rows
      /// does not disturb rendering.
      /// </summary>
      private int nGXsfl_46_fel_idx=1 ;
      private string sGXsfl_46_idx="0001" ;
      private string sGXsfl_46_fel_idx="0001" ;
      /// <summary>
      /// True while RF7A2 is rebuilding the grid; changes how row properties are pushed and when
      /// rows are AJAX-loaded.
      /// </summary>
      private bool bGXsfl_46_Refreshing=false ;
   }

}
