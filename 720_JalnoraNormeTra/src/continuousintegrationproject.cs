/*
 * Drives a web component page that creates or edits a continuous integration project. It fills
 * combo boxes with knowledge bases, versions, environments, schedules and build-tool
 * installations, and on the 'ADDPROJECT' event packs the form values into a SdtProjectEO with JSON
 * properties and hands it to editprojectroutine. Requests arrive through webExecute or through
 * componentprepare, componentstart, componentprocess and componentdraw, and each path runs PA8V2
 * (one-time setup), WS8V2 (START8V2, then EVT8V2 event dispatch) and WE8V2 (refresh and render).
 * The AV fields are the shared form state: most assignments are mirrored to the client with
 * AssignAttri or AssignProp. Callers of the S subroutines test returnInSub after each call to stop
 * early.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Http;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Derives from GXWebComponent, whose hooks (createObjects, initialize, setparameters,
   /// getresponse and the component* methods) are overridden below. Implementing
   /// IRequiresSessionState makes ASP.NET provide session state to the request, so any framework
   /// code this class calls that relies on the session can reach it.
   /// </summary>
   public class continuousintegrationproject : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: builds its own GxContext, loads the configured data stores into
      /// it, and sets IsMain to true. IsMain is what makes cleanup close the context's connections,
      /// so only an instance built this way closes them. The IDE_WEB theme is set here only when no
      /// prefix has been assigned yet, the same check initialize_properties repeats later in the
      /// request.
      /// </summary>
      public continuousintegrationproject( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = (IGxDataStore)context.GetDataStore("GXSVer2");
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
      }

      /// <summary>
      /// Embedded construction: reuses the caller's context and sets IsMain to false, so cleanup
      /// leaves the connections open for the owning object. The same three data stores are looked
      /// up, but DataStoreUtil.LoadDataStores is not called here; the owner's context is expected
      /// to have them.
      /// </summary>
      public continuousintegrationproject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = (IGxDataStore)context.GetDataStore("GXSVer2");
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a direct call. The four values are stored in the same order used by
      /// setparameters, by the form action URL built in RenderHtmlOpenForm and by the
      /// componentprepare array (after its two prefixes): knowledge base, project name, build id,
      /// transaction mode. "UPD" and "INS" are the TrnMode values the Start routines test.
      /// </summary>
      public void execute( string aP0_KnowledgeBase ,
                           string aP1_ProjectName ,
                           string aP2_BuildId ,
                           string aP3_TrnMode )
      {
         this.AV35KnowledgeBase = aP0_KnowledgeBase;
         this.AV6ProjectName = aP1_ProjectName;
         this.AV9BuildId = aP2_BuildId;
         this.AV8TrnMode = aP3_TrnMode;
         ExecutePrivate();
      }

      void ExecutePrivate( )
      {
         // Clears isStatic before the shared webExecute path runs.
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      public override bool UseBigStack( )
      {
         return true;
      }

      /// <summary>
      /// Creates the ten combo and checkbox controls. It must run before initialize and before
      /// init_web_controls or any Start routine touches a control; webExecute and setparameters
      /// both call it first, since everything else assumes the controls exist.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavKbname = new GXCombobox();
         cmbavKbversion = new GXCombobox();
         cmbavEnvironment = new GXCombobox();
         cmbavSchedule = new GXCombobox();
         cmbavGenexusinstallation = new GXCombobox();
         chkavDeploytocloud = new GXCheckbox();
         chkavRuntests = new GXCheckbox();
         chkavForcerebuild = new GXCheckbox();
         cmbavMsbuildinstallation = new GXCombobox();
         cmbavSqlinstance = new GXCombobox();
      }

      /// <summary>
      /// Inspects the request before normal processing. Parameter parsing only happens for a
      /// top-level instance (empty sPrefix) that has not already been given its parameters;
      /// getresponse sets nGotPars to 1 so the wrapped path skips it. The first parameter can be a
      /// marker instead of the knowledge base: "dyncall", "dyncomponent", "gxajaxEvt" or
      /// "gxfullajaxEvt".
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // Reads the first request parameter under the KnowledgeBase name; the comparisons
               // below decide whether it is a real value or a request-mode marker.
               gxfirstwebparm = GetFirstPar( "KnowledgeBase");
               // The current JavaScript output state is saved so it can be switched back on at the
               // end of this block after being turned off for single-page-application requests.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // A "dyncall" request is handed to dyncall with the next parameter and this method
               // returns at once, so webExecute sees ajax call mode and skips PA8V2, WS8V2 and the
               // render.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( ));
                  return  ;
               }
               // A "dyncomponent" request loads this page as a component. It reads both prefixes
               // and the four parameters from named request values, then calls componentprepare
               // with a six-element array whose positions 0 and 1 are the prefixes and 2 to 5 the
               // parameters, matching the getParm indexes used there. nDynComponent becomes 1,
               // which is what stops webExecute from throwing afterwards.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  AV35KnowledgeBase = GetPar( "KnowledgeBase");
                  AssignAttri(sPrefix, false, "AV35KnowledgeBase", AV35KnowledgeBase);
                  AV6ProjectName = GetPar( "ProjectName");
                  AssignAttri(sPrefix, false, "AV6ProjectName", AV6ProjectName);
                  AV9BuildId = GetPar( "BuildId");
                  AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
                  AV8TrnMode = GetPar( "TrnMode");
                  AssignAttri(sPrefix, false, "AV8TrnMode", AV8TrnMode);
                  // setjustcreated marks the instance as new; EVT8V2 then ignores any posted event
                  // and STRUP8V0 skips reading posted field values, so the parameters just read
                  // drive the Start event.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV35KnowledgeBase,(string)AV6ProjectName,(string)AV9BuildId,(string)AV8TrnMode});
                  // componentstart runs WCStart only when the Start event has not run yet;
                  // componentdraw then renders the component between the ajax start and end
                  // markers written for sPrefix.
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // For an ajax event the marker filled the first slot, so the KnowledgeBase
               // parameter is read again after switching to event mode; the full-ajax branch below
               // re-reads it without changing the mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  gxfirstwebparm = GetFirstPar( "KnowledgeBase");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  gxfirstwebparm = GetFirstPar( "KnowledgeBase");
               }
               // Turns JavaScript output back on only if it was on before the SPA check above
               // turned it off.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Without browser local storage, the current URL is pushed onto the context for a
            // top-level instance.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main request pipeline. On the first pass (initialized still zero) the controls are created
      /// and fields reset; then INITWEB classifies the request. Outside ajax call mode it runs
      /// PA8V2 and WS8V2, and ajax requests get a JSON answer or a redirect. cleanup runs on every
      /// path through this method, including after a dyncall.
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
               // Only the top-level instance validates a single-page-application request; embedded
               // components rely on their host.
               ValidateSpaRequest();
            }
            PA8V2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // WS8V2 handles Start and any posted event but does not render; rendering happens
               // through WE8V2, called from getresponse or componentdraw.
               WS8V2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // When the page is reached this way without being loaded as a dyncomponent,
                  // processing stops with a WebException. The page therefore works only when
                  // hosted as a component or requested with the "dyncomponent" marker.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            // Ajax requests get their output enabled again, then either the collected JSON
            // response or, when a redirect is pending, the HTML headers, the redirect to wjLoc and
            // any queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the HTML head elements from the form's meta collections; called only for a
         // top-level instance, since components are written inside their host page.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the page or component. A top-level instance writes the title, an optional BASE
      /// element when getresponse supplied a dynamic URL, the styles, the body tag and a MAINFORM
      /// form that posts back to continuousintegrationproject.aspx with the four parameters. An
      /// embedded instance writes only an opening div. In both cases the common scripts are
      /// registered.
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
            context.SendWebValue( context.GetMessage( "Continuous Integration Project", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // sDynURL is only set by getresponse; when it is empty no BASE element is written.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // The two library scripts carry a build-number query string and gxcfg.js carries the
         // cache invalidation token, so a browser refetches them when either value changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2112424), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2112424), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // The body is marked with data-HasEnter and data-Skiponenter both "false".
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            // A right-to-left language adds dir="rtl" to the body.
            if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "";
            // The body starts with zero opacity unless the page is wrapped; getresponse sets
            // nGXWrapped to 1, so the wrapped path renders without this style.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form action rebuilds this page's URL with the four current parameter values
            // right-trimmed and URL-encoded under their names, so a postback arrives with the same
            // KnowledgeBase, ProjectName, BuildId and TrnMode and INITWEB can read them again.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("continuousintegrationproject.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV35KnowledgeBase)),UrlEncode(StringUtil.RTrim(AV6ProjectName)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim(AV8TrnMode))}, new string[] {"KnowledgeBase","ProjectName","BuildId","TrnMode"}) +"\">") ;
            // The three hidden fields carry the event name, grid id and row id that EVT8V2 reads
            // back with cgiGet on a postback; they start empty.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         else
         {
            // Embedded path: the output state is saved so that, when the prefix starts with "MP"
            // and the request is SPA, output can be disabled while the wrapper div is written and
            // re-enabled only if it was on before.
            bool toggleHtmlOutput = isOutputEnabled( );
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            // The component wrapper gets the class "gxwebcomponent-body" plus the form class with
            // "-fx" appended; a blank form class falls back to "Form", giving "gxwebcomponent-body
            // Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleHtmlOutput )
            {
               if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            // The JavaScript output state is saved here and restored in RenderHtmlCloseForm8V2
            // after the component closes its div.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // StringSearch returns 1 only when "MP" begins the prefix; in that case an SPA request
         // leaves this method with output disabled.
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Writes the six values that the event metadata marks with hsh:true (server URL,
      /// credentials, the provider SDT, volunteer, application base URL and SQL server
      /// credentials). Each string goes out right-trimmed next to a gxhash_ field holding
      /// GetSecureSignedToken of the same right-trimmed formatted text, so the token matches what
      /// the client sends back. Any change to one of these variables must be followed by a fresh
      /// token, as the Start subroutines do.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERVERURL", StringUtil.RTrim( AV50serverurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSERVERURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV50serverurl, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCREDENTIALS", StringUtil.RTrim( AV13credentials));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV13credentials, "")), context));
         // For an ajax response the provider SDT is assigned as a client attribute; for a full
         // page it is written as a hidden SDT field. Either way its signed token follows.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vPROVIDERSDT", AV47ProviderSDT);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vPROVIDERSDT", AV47ProviderSDT);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPROVIDERSDT", GetSecureSignedToken( sPrefix, AV47ProviderSDT, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vVOLUNTEER", StringUtil.RTrim( AV75volunteer));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vVOLUNTEER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV75volunteer, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAPPLICATIONBASEURL", StringUtil.RTrim( AV76applicationbaseurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAPPLICATIONBASEURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV76applicationbaseurl, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSQLSERVERCREDENTIALS", StringUtil.RTrim( AV79sqlServerCredentials));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSQLSERVERCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV79sqlServerCredentials, "")), context));
         // GXKey is recomputed by decrypting the GX_SESSION_ID cookie with the server key, the
         // same derivation PA8V2 and STRUP8V0 use.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes every hidden value the client must send back. The signed values come first through
      /// send_integrity_footer_hashes and are then written again. Next come the wcpO fields, which
      /// componentprepare compares with the incoming parameters on the next post. Last come the
      /// unsigned state fields that the 'ADDPROJECT' metadata lists as inputs (vPROJECTNAME,
      /// vLOCALKBPATH, vLOCALKBVERSION, vCREATOR, vLOCALSETTINGS, vKNOWLEDGEBASE and others).
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV35KnowledgeBase", StringUtil.RTrim( wcpOAV35KnowledgeBase));
         // The project name values are written without RTrim, unlike the other string fields in
         // this method.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV6ProjectName", wcpOAV6ProjectName);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9BuildId", StringUtil.RTrim( wcpOAV9BuildId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8TrnMode", StringUtil.RTrim( wcpOAV8TrnMode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROJECTNAME", AV6ProjectName);
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERVERURL", StringUtil.RTrim( AV50serverurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSERVERURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV50serverurl, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCREDENTIALS", StringUtil.RTrim( AV13credentials));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV13credentials, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vPROVIDERSDT", AV47ProviderSDT);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vPROVIDERSDT", AV47ProviderSDT);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPROVIDERSDT", GetSecureSignedToken( sPrefix, AV47ProviderSDT, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLOCALKBPATH", StringUtil.RTrim( AV36localKBPath));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLOCALKBVERSION", StringUtil.RTrim( AV37localKbVersion));
         GxWebStd.gx_hidden_field( context, sPrefix+"vVOLUNTEER", StringUtil.RTrim( AV75volunteer));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vVOLUNTEER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV75volunteer, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCREATOR", StringUtil.RTrim( AV60creator));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAPPLICATIONBASEURL", StringUtil.RTrim( AV76applicationbaseurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAPPLICATIONBASEURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV76applicationbaseurl, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSQLSERVERCREDENTIALS", StringUtil.RTrim( AV79sqlServerCredentials));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSQLSERVERCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV79sqlServerCredentials, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLOCALSETTINGS", StringUtil.RTrim( AV38localsettings));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKNOWLEDGEBASE", StringUtil.RTrim( AV35KnowledgeBase));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBUILDID", StringUtil.RTrim( AV9BuildId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vTRNMODE", StringUtil.RTrim( AV8TrnMode));
         // The advanced-detail table's visibility is sent as plain integer text, for example 0
         // becomes "0" (NToC with width 5 and no decimals, then LTrim). The metadata of the client
         // 'ADVANCED' event lists this property as both input and output.
         GxWebStd.gx_hidden_field( context, sPrefix+"ADVANCEDTABLEDETAIL_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblAdvancedtabledetail_Visible), 5, 0, ".", "")));
         // The provider URL is sent separately from the signed provider SDT.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROVIDERSDT_Url", StringUtil.RTrim( AV47ProviderSDT.gxTpr_Url));
      }

      /// <summary>
      /// Closes the page or component after the hidden values, focus control, styles and security
      /// token are written. A top-level instance also sends the ajax encryption key, component
      /// objects, server commands and state, then closes form, body and html, with the form close
      /// hidden from SPA output. An embedded instance sends its component state, closes the div
      /// opened in RenderHtmlOpenForm and restores the JavaScript output saved there.
      /// </summary>
      protected void RenderHtmlCloseForm8V2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) > 0 )
         {
            // Components add their own script only for ajax or SPA requests; on a normal full page
            // include_jscripts runs in the top-level branch below.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               componentjscripts();
            }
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
            context.WriteHtmlTextNl( "</form>") ;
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
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      public override string GetPgmname( )
      {
         return "ContinuousIntegrationProject" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "Continuous Integration Project", "") ;
      }

      /// <summary>
      /// Renders the body. On the first call of a request (wbLoad false) it writes the headers
      /// (top-level only), opens the form, writes the _CMPPGM hidden field for components and the
      /// message list, then walks the table chain with output on. Any later call walks the same
      /// chain with false, which writes nothing and only sets wbLoad again.
      /// </summary>
      protected void WB8V0( )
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
            if ( StringUtil.Len( sPrefix) > 0 )
            {
               // _CMPPGM records which program renders this component instance, keyed by the
               // prefix.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "continuousintegrationproject.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_8V2( true) ;
         }
         else
         {
            wb_table1_2_8V2( false) ;
         }
      }

      /// <summary>
      /// Last step of the render chain, reached after the outer table closes. Setting wbLoad to
      /// true makes any further WB8V0 call in the same request skip the full render.
      /// </summary>
      protected void wb_table1_2_8V2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and, for a top-level instance, fills the form meta description and
      /// clears wjLoc, nUserReturn and wbHandled so earlier state cannot trigger a return or
      /// suppress event handling. STRUP8V0 runs at most once per instance (nDoneStart), and only
      /// for a top-level instance or a component being drawn (nDraw is 1 only inside WCStart).
      /// </summary>
      protected void START8V2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               // The generator meta item is added only when the context allows exposing metadata
               // and the request is not SPA.
               if ( context.ExposeMetadata() )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
               }
            }
            Form.Meta.addItem("description", context.GetMessage( "Continuous Integration Project", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( (GetJustCreated( )) || ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
               {
               }
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len(sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP8V0( ) ;
            }
         }
      }

      /// <summary>
      /// Start first, then event dispatch; rendering is left to WE8V2, so callers decide whether
      /// anything is drawn.
      /// </summary>
      protected void WS8V2( )
      {
         START8V2( ) ;
         EVT8V2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. It acts only on a POST for an instance that was not just
      /// created, and, for a component, only when the posted event name contains this instance's
      /// prefix, so several instances on one page ignore each other's events. Nothing runs once a
      /// redirect or user return is pending, after an error, or after another handler has set
      /// wbHandled.
      /// </summary>
      protected void EVT8V2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // A top-level instance reads the event from the request; a component gets
                     // sEvt from componentprocess, which copies in the event passed by its host.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The event string is decoded in two steps. For the confirm button the client
                     // sends "E'ADDPROJECT'.": the first character "E" is taken as the type and
                     // dropped, leaving "'ADDPROJECT'."; the last character is then checked for
                     // "." and removed, leaving "'ADDPROJECT'", which matches a branch below.
                     // Names without the trailing dot fall into the empty else and are only marked
                     // handled.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each branch repeats the same guard: a component that has not
                              // started yet runs STRUP8V0 first, so the lists and defaults exist
                              // before the handler runs, and the handler is skipped if Start asked
                              // for a return.
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // The START event runs E118V2 here as well as inside STRUP8V0,
                                    // so a top-level START post goes through the Start routine
                                    // twice.
                                    E118V2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CANCELACTION'") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E128V2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VKBNAME.CONTROLVALUECHANGED") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // Changing the knowledge base combo reopens that knowledge
                                    // base and reloads the versions and environments through
                                    // E138V2.
                                    E138V2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VKBVERSION.CONTROLVALUECHANGED") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E148V2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADDPROJECT'") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // The confirm button routes here; E158V2 checks permission,
                                    // saves the project and navigates or shows a popup.
                                    E158V2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E168V2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Execute user event: ENTER */
                                    if ( ! wbErr )
                                    {
                                       // ENTER only reruns dynload_actions; no user handler is
                                       // attached to it.
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( (0==nDoneStart) && ( StringUtil.Len(sPrefix) != 0 ) )
                              {
                                 STRUP8V0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && (1 != context.nUserReturn) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR puts the focus on the project name text area and sends
                                    // that choice to the client.
                                    GX_FocusControl = edtavName_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any non-empty event name, recognised or not, marks the request as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Render phase: unless a redirect is pending it refreshes (lists, Load event, body) and then
      /// closes the form. The redirect is checked again after Refresh because the Load event can
      /// start one.
      /// </summary>
      protected void WE8V2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm8V2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time setup guarded by nDonePA. Components reset their control properties first. A
      /// top-level instance with no GX_SESSION_ID cookie gets one, and GXKey is then decrypted from
      /// that cookie. Control names are set up with JavaScript output suspended for SPA requests,
      /// and the initial focus goes to the name field except on ajax requests.
      /// </summary>
      protected void PA8V2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
               {
                  // The new cookie holds the encryption key encrypted with the server key, passed
                  // with DateTime.MinValue as expiry and the request's HTTPS flag; the return
                  // value goes into gxcookieaux.
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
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
            if ( ! ( context.isAjaxRequest( ) ) )
            {
               GX_FocusControl = edtavName_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only ajax requests recompute the multi-value controls here; a full request gets the same
      /// work from before_start_formulas during Start.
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
      /// Keeps each combo's bound variable consistent with its items. Every combo that has items
      /// has its variable replaced by what getValidValue returns for it. On ajax requests the
      /// current value and the full item list are pushed to the client so it redraws the options. A
      /// combo with no items keeps its variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavKbname.ItemCount > 0 )
         {
            AV32kbname = cmbavKbname.getValidValue(AV32kbname);
            AssignAttri(sPrefix, false, "AV32kbname", AV32kbname);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavKbname.CurrentValue = StringUtil.RTrim( AV32kbname);
            AssignProp(sPrefix, false, cmbavKbname_Internalname, "Values", cmbavKbname.ToJavascriptSource(), true);
         }
         if ( cmbavKbversion.ItemCount > 0 )
         {
            AV34kbversion = cmbavKbversion.getValidValue(AV34kbversion);
            AssignAttri(sPrefix, false, "AV34kbversion", AV34kbversion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavKbversion.CurrentValue = StringUtil.RTrim( AV34kbversion);
            AssignProp(sPrefix, false, cmbavKbversion_Internalname, "Values", cmbavKbversion.ToJavascriptSource(), true);
         }
         if ( cmbavEnvironment.ItemCount > 0 )
         {
            AV15environment = cmbavEnvironment.getValidValue(AV15environment);
            AssignAttri(sPrefix, false, "AV15environment", AV15environment);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEnvironment.CurrentValue = StringUtil.RTrim( AV15environment);
            AssignProp(sPrefix, false, cmbavEnvironment_Internalname, "Values", cmbavEnvironment.ToJavascriptSource(), true);
         }
         if ( cmbavSchedule.ItemCount > 0 )
         {
            AV49schedule = cmbavSchedule.getValidValue(AV49schedule);
            AssignAttri(sPrefix, false, "AV49schedule", AV49schedule);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavSchedule.CurrentValue = StringUtil.RTrim( AV49schedule);
            AssignProp(sPrefix, false, cmbavSchedule_Internalname, "Values", cmbavSchedule.ToJavascriptSource(), true);
         }
         if ( cmbavGenexusinstallation.ItemCount > 0 )
         {
            AV66GeneXusInstallation = cmbavGenexusinstallation.getValidValue(AV66GeneXusInstallation);
            AssignAttri(sPrefix, false, "AV66GeneXusInstallation", AV66GeneXusInstallation);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGenexusinstallation.CurrentValue = StringUtil.RTrim( AV66GeneXusInstallation);
            AssignProp(sPrefix, false, cmbavGenexusinstallation_Internalname, "Values", cmbavGenexusinstallation.ToJavascriptSource(), true);
         }
         // The three checkbox booleans go through BoolToStr and StrToBool and are reassigned so
         // the client receives their current values; checkboxes have no item list to validate.
         AV61DeployToCloud = StringUtil.StrToBool( StringUtil.BoolToStr( AV61DeployToCloud));
         AssignAttri(sPrefix, false, "AV61DeployToCloud", AV61DeployToCloud);
         AV71RunTests = StringUtil.StrToBool( StringUtil.BoolToStr( AV71RunTests));
         AssignAttri(sPrefix, false, "AV71RunTests", AV71RunTests);
         AV16ForceRebuild = StringUtil.StrToBool( StringUtil.BoolToStr( AV16ForceRebuild));
         AssignAttri(sPrefix, false, "AV16ForceRebuild", AV16ForceRebuild);
         if ( cmbavMsbuildinstallation.ItemCount > 0 )
         {
            AV69MSBuildInstallation = cmbavMsbuildinstallation.getValidValue(AV69MSBuildInstallation);
            AssignAttri(sPrefix, false, "AV69MSBuildInstallation", AV69MSBuildInstallation);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavMsbuildinstallation.CurrentValue = StringUtil.RTrim( AV69MSBuildInstallation);
            AssignProp(sPrefix, false, cmbavMsbuildinstallation_Internalname, "Values", cmbavMsbuildinstallation.ToJavascriptSource(), true);
         }
         if ( cmbavSqlinstance.ItemCount > 0 )
         {
            AV72SQLInstance = cmbavSqlinstance.getValidValue(AV72SQLInstance);
            AssignAttri(sPrefix, false, "AV72SQLInstance", AV72SQLInstance);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavSqlinstance.CurrentValue = StringUtil.RTrim( AV72SQLInstance);
            AssignProp(sPrefix, false, cmbavSqlinstance_Internalname, "Values", cmbavSqlinstance.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Sends integrity hashes (empty here), runs RF8V2 for the refresh, and in full-ajax mode
      /// resends the signed footer values, since a full-ajax refresh does not reach
      /// SendCloseFormHiddens.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF8V2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
      }

      /// <summary>
      /// Refresh order: formulas, ajax-only clearing, then combo validation with
      /// gxdyncontrolsrefreshing raised for its duration. The Load event and the body render run
      /// only if no redirect or user return is pending, so a return requested in Start or an event
      /// produces no page body.
      /// </summary>
      protected void RF8V2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( 1 == context.nUserReturn ) ) )
         {
            /* Execute user event: Load */
            E168V2 ();
            WB8V0( ) ;
         }
      }

      /// <summary>
      /// Writes the same six signed values as send_integrity_footer_hashes, in the same form,
      /// without recomputing GXKey.
      /// </summary>
      protected void send_integrity_lvl_hashes8V2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vSERVERURL", StringUtil.RTrim( AV50serverurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSERVERURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV50serverurl, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCREDENTIALS", StringUtil.RTrim( AV13credentials));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV13credentials, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vPROVIDERSDT", AV47ProviderSDT);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vPROVIDERSDT", AV47ProviderSDT);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPROVIDERSDT", GetSecureSignedToken( sPrefix, AV47ProviderSDT, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vVOLUNTEER", StringUtil.RTrim( AV75volunteer));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vVOLUNTEER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV75volunteer, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAPPLICATIONBASEURL", StringUtil.RTrim( AV76applicationbaseurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAPPLICATIONBASEURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV76applicationbaseurl, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSQLSERVERCREDENTIALS", StringUtil.RTrim( AV79sqlServerCredentials));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSQLSERVERCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV79sqlServerCredentials, "")), context));
      }

      protected void before_start_formulas( )
      {
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs Start for this instance and then reads the posted form. wbGlbDoneStart stays 0 while
      /// E118V2 runs and becomes 1 afterwards; componentprepare checks it to choose between posted
      /// and passed parameters. Because posted values are read after E118V2, Start rebuilds the
      /// lists from the incoming parameters and the user's posted selections then replace the
      /// defaults it chose.
      /// </summary>
      protected void STRUP8V0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E118V2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read Web Panel buttons. */
         sXEvt = cgiGet( "_EventName");
         // Posted values are read only on a POST to an instance that was not just created; a fresh
         // instance keeps the values Start computed.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved values. */
            wcpOAV35KnowledgeBase = cgiGet( sPrefix+"wcpOAV35KnowledgeBase");
            wcpOAV6ProjectName = cgiGet( sPrefix+"wcpOAV6ProjectName");
            wcpOAV9BuildId = cgiGet( sPrefix+"wcpOAV9BuildId");
            wcpOAV8TrnMode = cgiGet( sPrefix+"wcpOAV8TrnMode");
            /* Read variables values. */
            AV41name = cgiGet( edtavName_Internalname);
            AssignAttri(sPrefix, false, "AV41name", AV41name);
            // For each combo both the control's CurrentValue and its bound variable take the
            // posted value, so later item checks and the rendered selection agree.
            cmbavKbname.CurrentValue = cgiGet( cmbavKbname_Internalname);
            AV32kbname = cgiGet( cmbavKbname_Internalname);
            AssignAttri(sPrefix, false, "AV32kbname", AV32kbname);
            cmbavKbversion.CurrentValue = cgiGet( cmbavKbversion_Internalname);
            AV34kbversion = cgiGet( cmbavKbversion_Internalname);
            AssignAttri(sPrefix, false, "AV34kbversion", AV34kbversion);
            cmbavEnvironment.CurrentValue = cgiGet( cmbavEnvironment_Internalname);
            AV15environment = cgiGet( cmbavEnvironment_Internalname);
            AssignAttri(sPrefix, false, "AV15environment", AV15environment);
            AV17friendlyname = cgiGet( edtavFriendlyname_Internalname);
            AssignAttri(sPrefix, false, "AV17friendlyname", AV17friendlyname);
            cmbavSchedule.CurrentValue = cgiGet( cmbavSchedule_Internalname);
            AV49schedule = cgiGet( cmbavSchedule_Internalname);
            AssignAttri(sPrefix, false, "AV49schedule", AV49schedule);
            AV56currentschedule = cgiGet( edtavCurrentschedule_Internalname);
            AssignAttri(sPrefix, false, "AV56currentschedule", AV56currentschedule);
            AV18genexus = cgiGet( edtavGenexus_Internalname);
            AssignAttri(sPrefix, false, "AV18genexus", AV18genexus);
            cmbavGenexusinstallation.CurrentValue = cgiGet( cmbavGenexusinstallation_Internalname);
            AV66GeneXusInstallation = cgiGet( cmbavGenexusinstallation_Internalname);
            AssignAttri(sPrefix, false, "AV66GeneXusInstallation", AV66GeneXusInstallation);
            // Checkboxes post "true" or "false" text, turned into booleans with StrToBool.
            AV61DeployToCloud = StringUtil.StrToBool( cgiGet( chkavDeploytocloud_Internalname));
            AssignAttri(sPrefix, false, "AV61DeployToCloud", AV61DeployToCloud);
            AV71RunTests = StringUtil.StrToBool( cgiGet( chkavRuntests_Internalname));
            AssignAttri(sPrefix, false, "AV71RunTests", AV71RunTests);
            AV16ForceRebuild = StringUtil.StrToBool( cgiGet( chkavForcerebuild_Internalname));
            AssignAttri(sPrefix, false, "AV16ForceRebuild", AV16ForceRebuild);
            AV39msbuild = cgiGet( edtavMsbuild_Internalname);
            AssignAttri(sPrefix, false, "AV39msbuild", AV39msbuild);
            cmbavMsbuildinstallation.CurrentValue = cgiGet( cmbavMsbuildinstallation_Internalname);
            AV69MSBuildInstallation = cgiGet( cmbavMsbuildinstallation_Internalname);
            AssignAttri(sPrefix, false, "AV69MSBuildInstallation", AV69MSBuildInstallation);
            AV51sqlServer = cgiGet( edtavSqlserver_Internalname);
            AssignAttri(sPrefix, false, "AV51sqlServer", AV51sqlServer);
            cmbavSqlinstance.CurrentValue = cgiGet( cmbavSqlinstance_Internalname);
            AV72SQLInstance = cgiGet( cmbavSqlinstance_Internalname);
            AssignAttri(sPrefix, false, "AV72SQLInstance", AV72SQLInstance);
            // GXKey is derived again from the GX_SESSION_ID cookie with the server key after a
            // post.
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
         E118V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. The user must be allowed to create a project: with no KnowledgeBase
      /// parameter cancreateanyproject decides, otherwise checkcontinuousintegrationpermission with
      /// "CreateCIProject" on that knowledge base. &amp;&amp; binds tighter than ||, so the test
      /// reads (blank and canCreateAny) or (given and permitted). When allowed, it prepares the
      /// form for an existing or new project and loads provider defaults. When refused, it returns
      /// to the caller with no parameters.
      /// </summary>
      protected void E118V2( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( ( StringUtil.Len(StringUtil.RTrim( AV35KnowledgeBase)) == 0 ) && new cancreateanyproject(context).executeUdp( )  ||  ( StringUtil.Len(StringUtil.RTrim( AV35KnowledgeBase)) > 0 ) && new checkcontinuousintegrationpermission(context).executeUdp( AV35KnowledgeBase, "CreateCIProject")  )
         {
            // S112 runs for both new and existing projects: it sets the shared look and fills the
            // schedule combo before the mode-specific routine runs.
            S112 ();
            if (returnInSub) return;
            // A non-blank ProjectName selects edit mode (S122, which fetches the project); a blank
            // one selects new-project mode (S132, which lists knowledge bases).
            if ( StringUtil.Len(StringUtil.RTrim( AV6ProjectName)) > 0 )
            {
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               S132 ();
               if (returnInSub) return;
            }
            // S142 loads the provider and its default properties into the form; for an update
            // these defaults are replaced below.
            S142 ();
            if (returnInSub) return;
            // The confirm caption starts as "Create"; TrnMode "UPD" changes it to "Save".
            bttConfirmbutton_Caption = context.GetMessage( "Create", "");
            AssignProp(sPrefix, false, bttConfirmbutton_Internalname, "Caption", bttConfirmbutton_Caption, true);
            if ( StringUtil.StrCmp(AV8TrnMode, "UPD") == 0 )
            {
               bttConfirmbutton_Caption = context.GetMessage( "Save", "");
               AssignProp(sPrefix, false, bttConfirmbutton_Internalname, "Caption", bttConfirmbutton_Caption, true);
               // In update mode the properties are parsed again from AV42ProjectEO and applied
               // through S152, overriding the provider defaults S142 just applied. AV42ProjectEO
               // is fetched only in S122.
               AV44Properties.FromJSonString(AV42ProjectEO.getproperties(), null);
               S152 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Refusal returns to the caller with empty return parameters. nUserReturn set to 1
            // makes EVT8V2 and RF8V2 skip further handling and rendering, and returnInSub tells
            // GXStart to stop.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Sets up the form layout shared by both modes: hides the project label, the name text area
      /// and the current-schedule text area, and assigns the button CSS classes. The advanced
      /// button and advanced table are shown only when the web config property
      /// ContinuousIntegrationAllowProjectDetail reads as true through BooleanUtil.Val, so a
      /// missing or non-boolean setting hides them. It ends by loading the schedule list.
      /// </summary>
      protected void S112( )
      {
         /* 'CREATENEWPROJECT' Routine */
         returnInSub = false;
         lblProjectlabel_Visible = 0;
         AssignProp(sPrefix, false, lblProjectlabel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblProjectlabel_Visible), 5, 0), true);
         bttConfirmbutton_Class = "ContinuousIntegrationButtonProjectCreate";
         AssignProp(sPrefix, false, bttConfirmbutton_Internalname, "Class", bttConfirmbutton_Class, true);
         bttCancelbutton_Class = "ContinuousIntegrationButtonProjectCancel";
         AssignProp(sPrefix, false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
         bttAdvancedbutton_Class = "ContinuousIntegrationButton";
         AssignProp(sPrefix, false, bttAdvancedbutton_Internalname, "Class", bttAdvancedbutton_Class, true);
         edtavName_Visible = 0;
         AssignProp(sPrefix, false, edtavName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavName_Visible), 5, 0), true);
         edtavCurrentschedule_Visible = 0;
         AssignProp(sPrefix, false, edtavCurrentschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentschedule_Visible), 5, 0), true);
         // The advanced elements are controlled here and the advanced-detail table by S142; S142
         // runs later in E118V2 and always hides the detail table.
         AV54visibleTable = BooleanUtil.Val( AV26GXWebConfig.getproperty("ContinuousIntegrationAllowProjectDetail"));
         if ( AV54visibleTable )
         {
            bttAdvancedbutton_Visible = 1;
            AssignProp(sPrefix, false, bttAdvancedbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAdvancedbutton_Visible), 5, 0), true);
            tblAdvancedtable_Visible = 1;
            AssignProp(sPrefix, false, tblAdvancedtable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblAdvancedtable_Visible), 5, 0), true);
         }
         else
         {
            bttAdvancedbutton_Visible = 0;
            AssignProp(sPrefix, false, bttAdvancedbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAdvancedbutton_Visible), 5, 0), true);
            tblAdvancedtable_Visible = 0;
            AssignProp(sPrefix, false, tblAdvancedtable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblAdvancedtable_Visible), 5, 0), true);
         }
         /* Execute user subroutine: 'LOADSCHEDULES' */
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Edit-mode setup. The knowledge base and version combos are locked and each holds only the
      /// project's own value, so neither can change. The project is fetched from the provider by
      /// name and its JSON properties parsed, then the name, friendly name, schedule and
      /// property-backed fields are filled, the knowledge base is opened and environments listed.
      /// Deploy-to-cloud is disabled because that setting is fixed once the project exists.
      /// </summary>
      protected void S122( )
      {
         /* 'EDITPROJECT' Routine */
         returnInSub = false;
         cmbavKbname.Enabled = 0;
         AssignProp(sPrefix, false, cmbavKbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavKbname.Enabled), 5, 0), true);
         cmbavKbversion.Enabled = 0;
         AssignProp(sPrefix, false, cmbavKbversion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavKbversion.Enabled), 5, 0), true);
         // getproject is called with the ProjectName parameter; AV42ProjectEO keeps this object so
         // E118V2 can re-read its properties in update mode.
         AV42ProjectEO = AV11ContinuousIntegration_Provider.getproject(AV6ProjectName);
         AV44Properties.FromJSonString(AV42ProjectEO.getproperties(), null);
         AV41name = AV42ProjectEO.gxTpr_Internalname;
         AssignAttri(sPrefix, false, "AV41name", AV41name);
         // GXt_char1 is a scratch holder for out parameters: it is seeded with the current value,
         // filled by the call, then copied back to the target variable.
         GXt_char1 = AV17friendlyname;
         new Jalnora.NormeTra.getfriendlyname(context ).execute(  AV42ProjectEO, out  GXt_char1) ;
         AV17friendlyname = GXt_char1;
         AssignAttri(sPrefix, false, "AV17friendlyname", AV17friendlyname);
         cmbavKbname.addItem(AV42ProjectEO.gxTpr_Knowledgebase, AV42ProjectEO.gxTpr_Knowledgebase, 0);
         AV32kbname = AV42ProjectEO.gxTpr_Knowledgebase;
         AssignAttri(sPrefix, false, "AV32kbname", AV32kbname);
         cmbavKbversion.addItem(AV42ProjectEO.gxTpr_Version, AV42ProjectEO.gxTpr_Version, 0);
         AV34kbversion = AV42ProjectEO.gxTpr_Version;
         AssignAttri(sPrefix, false, "AV34kbversion", AV34kbversion);
         AV56currentschedule = AV42ProjectEO.gxTpr_Schedule;
         AssignAttri(sPrefix, false, "AV56currentschedule", AV56currentschedule);
         GXt_char1 = AV49schedule;
         // convertschedule is called with true and the stored schedule text to produce the value
         // selected in the schedule combo; E158V2 calls it with false to convert back before
         // saving.
         new Jalnora.NormeTra.convertschedule(context ).execute(  true,  AV56currentschedule,  "", out  GXt_char1) ;
         AV49schedule = GXt_char1;
         AssignAttri(sPrefix, false, "AV49schedule", AV49schedule);
         chkavDeploytocloud.Enabled = 0;
         AssignProp(sPrefix, false, chkavDeploytocloud_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavDeploytocloud.Enabled), 5, 0), true);
         // These values come from the project's own properties and later travel in hidden fields,
         // so E158V2 can write them back unchanged when the project is saved.
         AV36localKBPath = AV44Properties.Get("localkbpath");
         AssignAttri(sPrefix, false, "AV36localKBPath", AV36localKBPath);
         AV37localKbVersion = AV44Properties.Get("localkbversion");
         AssignAttri(sPrefix, false, "AV37localKbVersion", AV37localKbVersion);
         AV38localsettings = AV44Properties.Get("localsettings");
         AssignAttri(sPrefix, false, "AV38localsettings", AV38localsettings);
         AV75volunteer = AV44Properties.Get("volunteer");
         AssignAttri(sPrefix, false, "AV75volunteer", AV75volunteer);
         // volunteer is one of the signed values, so changing it here requires a fresh signed
         // token; otherwise the client's next post would carry a value that no longer matches its
         // hash. applicationbaseurl is re-signed below for the same reason.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vVOLUNTEER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV75volunteer, "")), context));
         AV60creator = AV44Properties.Get("creator");
         AssignAttri(sPrefix, false, "AV60creator", AV60creator);
         AV76applicationbaseurl = AV44Properties.Get("applicationbaseurl");
         AssignAttri(sPrefix, false, "AV76applicationbaseurl", AV76applicationbaseurl);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAPPLICATIONBASEURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV76applicationbaseurl, "")), context));
         /* Execute user subroutine: 'OPENKB' */
         S162 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADENVIRONMENTS' */
         S182 ();
         if (returnInSub) return;
         // The environment is set from the project after S182, because S182 puts the first listed
         // environment into a blank AV15environment; assigning afterwards makes the stored
         // environment the selection.
         AV15environment = AV42ProjectEO.gxTpr_Environment;
         AssignAttri(sPrefix, false, "AV15environment", AV15environment);
      }

      /// <summary>
      /// New-project setup. The knowledge base and version combos are enabled and the knowledge
      /// base label and combo shown. Knowledge bases are loaded, the chosen one opened, then its
      /// versions and environments listed. Each step stops the routine when returnInSub is set,
      /// which S202 does when no knowledge base is available.
      /// </summary>
      protected void S132( )
      {
         /* 'NEWPROJECT' Routine */
         returnInSub = false;
         cmbavKbname.Enabled = 1;
         AssignProp(sPrefix, false, cmbavKbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavKbname.Enabled), 5, 0), true);
         cmbavKbversion.Enabled = 1;
         AssignProp(sPrefix, false, cmbavKbversion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavKbversion.Enabled), 5, 0), true);
         lblKbnamelabel_Visible = 1;
         AssignProp(sPrefix, false, lblKbnamelabel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblKbnamelabel_Visible), 5, 0), true);
         cmbavKbname.Visible = 1;
         AssignProp(sPrefix, false, cmbavKbname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavKbname.Visible), 5, 0), true);
         /* Execute user subroutine: 'LOADKBS' */
         S202 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'OPENKB' */
         S162 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADVERSIONS' */
         S172 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADENVIRONMENTS' */
         S182 ();
         if (returnInSub) return;
         // A default friendly name is computed only when a knowledge base ended up selected;
         // otherwise the friendly name keeps its current value.
         if ( StringUtil.Len(StringUtil.RTrim( AV32kbname)) > 0 )
         {
            GXt_char1 = AV17friendlyname;
            new Jalnora.NormeTra.getdefaultfriendlyname(context ).execute(  AV32kbname, out  GXt_char1) ;
            AV17friendlyname = GXt_char1;
            AssignAttri(sPrefix, false, "AV17friendlyname", AV17friendlyname);
         }
         GXt_char1 = AV41name;
         // getdefaultprojectname fills the internal project name with no input.
         new Jalnora.NormeTra.getdefaultprojectname(context ).execute( out  GXt_char1) ;
         AV41name = GXt_char1;
         AssignAttri(sPrefix, false, "AV41name", AV41name);
      }

      /// <summary>
      /// Cancel returns to the caller with no parameters; nUserReturn set to 1 stops further
      /// processing and rendering of this request.
      /// </summary>
      protected void E128V2( )
      {
         /* 'CANCELACTION' Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Handles a new knowledge base choice. The knowledge base is opened, versions and
      /// environments reloaded, and the friendly name recomputed from the new name. The version and
      /// environment combos are then pushed to the client, matching the oparms of this event's
      /// metadata. S172 fills AV34kbversion only when it is blank, so a version name posted with
      /// the event stays selected if it is not blank.
      /// </summary>
      protected void E138V2( )
      {
         /* Kbname_Controlvaluechanged Routine */
         returnInSub = false;
         /* Execute user subroutine: 'OPENKB' */
         S162 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADVERSIONS' */
         S172 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADENVIRONMENTS' */
         S182 ();
         if (returnInSub) return;
         GXt_char1 = AV17friendlyname;
         new Jalnora.NormeTra.getdefaultfriendlyname(context ).execute(  AV32kbname, out  GXt_char1) ;
         AV17friendlyname = GXt_char1;
         AssignAttri(sPrefix, false, "AV17friendlyname", AV17friendlyname);
         cmbavKbversion.CurrentValue = StringUtil.RTrim( AV34kbversion);
         AssignProp(sPrefix, false, cmbavKbversion_Internalname, "Values", cmbavKbversion.ToJavascriptSource(), true);
         cmbavEnvironment.CurrentValue = StringUtil.RTrim( AV15environment);
         AssignProp(sPrefix, false, cmbavEnvironment_Internalname, "Values", cmbavEnvironment.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handles a new version choice: S182 switches the context to that version when it exists and
      /// lists its environments, then the environment combo is pushed to the client.
      /// </summary>
      protected void E148V2( )
      {
         /* Kbversion_Controlvaluechanged Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADENVIRONMENTS' */
         S182 ();
         if (returnInSub) return;
         cmbavEnvironment.CurrentValue = StringUtil.RTrim( AV15environment);
         AssignProp(sPrefix, false, cmbavEnvironment_Internalname, "Values", cmbavEnvironment.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Saves the project. The permission is checked on the selected knowledge base:
      /// "ModifyProject" when a ProjectName was given, "CreateCIProject" when it is blank. If
      /// allowed, a new SdtProjectEO is built from the form and its properties rebuilt as JSON.
      /// editprojectroutine then saves it and returns a result object whose status decides between
      /// navigating away and a popup with the message. Refusal opens a popup with "Not Authorized".
      /// </summary>
      protected void E158V2( )
      {
         /* 'ADDPROJECT' Routine */
         returnInSub = false;
         if ( StringUtil.Len(StringUtil.RTrim( AV6ProjectName)) > 0 && new checkcontinuousintegrationpermission(context).executeUdp( AV32kbname, "ModifyProject")  ||  StringUtil.Len(StringUtil.RTrim( AV6ProjectName)) == 0 && new checkcontinuousintegrationpermission(context).executeUdp( AV32kbname, "CreateCIProject")  )
         {
            AV43ProjectEONew = new SdtProjectEO(context);
            AV43ProjectEONew.gxTpr_Internalname = AV41name;
            // A blank friendly name falls back to the internal name; for example name "proj1" with
            // friendly name "" saves "proj1" as both.
            if ( StringUtil.Len(StringUtil.RTrim( AV17friendlyname)) == 0 )
            {
               AV43ProjectEONew.gxTpr_Friendlyname = AV41name;
            }
            else
            {
               AV43ProjectEONew.gxTpr_Friendlyname = AV17friendlyname;
            }
            AV43ProjectEONew.gxTpr_Knowledgebase = AV32kbname;
            AV43ProjectEONew.gxTpr_Version = AV34kbversion;
            AV43ProjectEONew.gxTpr_Environment = AV15environment;
            GXt_char1 = AV49schedule;
            // The selected schedule is converted back to stored form (first argument false) with
            // the current schedule as a further input; the converted value replaces AV49schedule
            // and is pushed to the client, then placed in the project.
            new Jalnora.NormeTra.convertschedule(context ).execute(  false,  AV49schedule,  AV56currentschedule, out  GXt_char1) ;
            AV49schedule = GXt_char1;
            AssignAttri(sPrefix, false, "AV49schedule", AV49schedule);
            AV43ProjectEONew.gxTpr_Schedule = AV49schedule;
            // A fresh PrireNor replaces the loaded properties, so only the keys set below reach
            // the saved JSON; a key present in the old properties but not set here is not carried
            // over.
            AV44Properties = new PrireNor();
            AV44Properties.Set("serverurl", AV50serverurl);
            AV44Properties.Set("credentials", AV13credentials);
            // Only a new project (blank ProjectName) gets computed defaults. The local path is
            // built from the provider defaults' "folder" property plus the friendly name, the
            // local version is blanked, the KB settings are derived from DeployToCloud, and the
            // creator is taken from the current GAM session user. An edited project keeps the
            // values that came back in hidden fields.
            if ( StringUtil.Len(StringUtil.RTrim( AV6ProjectName)) == 0 )
            {
               AV14DefaultsEO = AV11ContinuousIntegration_Provider.getdefaults(AV47ProviderSDT.gxTpr_Url);
               AV45PropertiesOld.FromJSonString(AV14DefaultsEO.getproperties(), null);
               GXt_char1 = AV36localKBPath;
               new Jalnora.NormeTra.getdefaultpath(context ).execute(  AV45PropertiesOld.Get("folder"),  AV17friendlyname, out  GXt_char1) ;
               AV36localKBPath = GXt_char1;
               AssignAttri(sPrefix, false, "AV36localKBPath", AV36localKBPath);
               AV37localKbVersion = "";
               AssignAttri(sPrefix, false, "AV37localKbVersion", AV37localKbVersion);
               GXt_char1 = AV38localsettings;
               new Jalnora.NormeTra.getkbsettings(context ).execute(  AV61DeployToCloud, out  GXt_char1) ;
               AV38localsettings = GXt_char1;
               AssignAttri(sPrefix, false, "AV38localsettings", AV38localsettings);
               AV63GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV62GAMError);
               AV64GAMUser = AV63GAMSession.gxTpr_User;
               // The creator is the trimmed authentication type name, a backslash and the trimmed
               // user name; "local " and " admin" give "local\admin".
               AV60creator = StringUtil.Trim( AV64GAMUser.gxTpr_Authenticationtypename) + "\\" + StringUtil.Trim( AV64GAMUser.gxTpr_Name);
               AssignAttri(sPrefix, false, "AV60creator", AV60creator);
            }
            // Property keys written here are the ones S122 and S152 read back: localkbpath,
            // localkbversion, volunteer, creator, applicationbaseurl, sqlserver,
            // sqlservercredentials, localsettings, runtests, forcerebuild, deploytocloud and the
            // rest. Booleans are stored as BoolToStr text, so BooleanUtil.Val can read them back.
            AV44Properties.Set("localkbpath", AV36localKBPath);
            AV44Properties.Set("localkbversion", AV37localKbVersion);
            AV44Properties.Set("volunteer", AV75volunteer);
            AV44Properties.Set("creator", AV60creator);
            AV44Properties.Set("applicationbaseurl", AV76applicationbaseurl);
            AV44Properties.Set("genexus", AV18genexus);
            AV44Properties.Set("forcerebuild", StringUtil.BoolToStr( AV16ForceRebuild));
            AV44Properties.Set("msbuild", AV39msbuild);
            AV44Properties.Set("sqlserver", AV51sqlServer);
            AV44Properties.Set("sqlservercredentials", AV79sqlServerCredentials);
            AV44Properties.Set("localsettings", AV38localsettings);
            AV44Properties.Set("runtests", StringUtil.BoolToStr( AV71RunTests));
            AV44Properties.Set("deploytocloud", StringUtil.BoolToStr( AV61DeployToCloud));
            // The "jenkins" key holds the provider URL from the provider SDT.
            AV44Properties.Set("jenkins", AV47ProviderSDT.gxTpr_Url);
            AV43ProjectEONew.setproperties(AV44Properties.ToJSonString());
            new Jalnora.NormeTra.editprojectroutine(context ).execute(  AV43ProjectEONew, out  AV48ResultEO) ;
            // On success getnavigationci picks the target page for the knowledge base, and the
            // page is opened with six positional arguments (empty names array): the knowledge
            // base, two blanks, "pjs", two blanks. wjLocDisableFrm is cleared for this navigation.
            if ( AV48ResultEO.gxTpr_Status )
            {
               GXt_char1 = AV10Component;
               new Jalnora.NormeTra.getnavigationci(context ).execute(  AV35KnowledgeBase, out  GXt_char1) ;
               AV10Component = GXt_char1;
               CallWebObject(formatLink(AV10Component, new object[] {UrlEncode(StringUtil.RTrim(AV35KnowledgeBase)),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
               context.wjLocDisableFrm = 0;
            }
            else
            {
               // On failure the result message is shown in notificationpopup.aspx with Type
               // "Notification", in an autoresizing window with no return parameters; this page
               // stays open.
               AV55Window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV48ResultEO.gxTpr_Message)),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
               AV55Window.SetReturnParms(new Object[] {});
               AV55Window.Autoresize = 1;
               context.NewWindow(AV55Window);
            }
         }
         else
         {
            AV55Window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV55Window.SetReturnParms(new Object[] {});
            AV55Window.Autoresize = 1;
            context.NewWindow(AV55Window);
         }
         // The schedule combo is pushed to the client on every outcome because AV49schedule may
         // have been converted above; the event's oparms list it.
         cmbavSchedule.CurrentValue = StringUtil.RTrim( AV49schedule);
         AssignProp(sPrefix, false, cmbavSchedule_Internalname, "Values", cmbavSchedule.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opens the selected knowledge base only when needed: if the context already has a knowledge
      /// base selected with exactly this name, knowledgebaseopen is skipped; any other name, or
      /// none selected, opens AV32kbname.
      /// </summary>
      protected void S162( )
      {
         /* 'OPENKB' Routine */
         returnInSub = false;
         GXt_SdtGxContext2 = GxContext;
         new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext2) ;
         GxContext = GXt_SdtGxContext2;
         if ( ! ( GxContext.gxTpr_Kbselected && StringUtil.StrCmp(GxContext.gxTpr_Knowledgebase.gxTpr_Name, AV32kbname) == 0 ) )
         {
            new Jalnora.NormeTra.knowledgebaseopen(context ).execute(  AV32kbname) ;
         }
      }

      /// <summary>
      /// Rebuilds the version list. Items are cleared, the context is re-read, the knowledge base's
      /// versions are fetched sorted without the trunk, and the current version is added with index
      /// 1 so it comes first. The 1-based loop adds every name; only the first one fills a blank
      /// AV34kbversion, so a new project defaults to the current version.
      /// </summary>
      protected void S172( )
      {
         /* 'LOADVERSIONS' Routine */
         returnInSub = false;
         cmbavKbversion.removeAllItems();
         GXt_SdtGxContext2 = GxContext;
         new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext2) ;
         GxContext = GXt_SdtGxContext2;
         GxKBVersionCurrent = GxContext.gxTpr_Currentversion;
         GxKBVersionCollection = GxContext.gxTpr_Knowledgebase.getallversionssortedwithouttrunk(GxKBVersionCurrent);
         GxKBVersionCollection.Add(GxKBVersionCurrent, 1);
         AV80GXV1 = 1;
         while ( AV80GXV1 <= GxKBVersionCollection.Count )
         {
            GxKBVersion = ((Jalnora.NormeTra.SdtGxKbVersion)GxKBVersionCollection.Item(AV80GXV1));
            cmbavKbversion.addItem(GxKBVersion.gxTpr_Name, GxKBVersion.gxTpr_Name, 0);
            if ( StringUtil.Len(StringUtil.RTrim( AV34kbversion)) == 0 )
            {
               AV34kbversion = GxKBVersion.gxTpr_Name;
               AssignAttri(sPrefix, false, "AV34kbversion", AV34kbversion);
            }
            AV80GXV1 = (int)(AV80GXV1+1);
         }
      }

      /// <summary>
      /// Rebuilds the environment list for the selected version. If the context's current version
      /// name differs from AV34kbversion, existsversionbyname looks it up; -1 means no such version
      /// and the context stays where it was, otherwise the context switches to that id and is
      /// re-read. Only objects whose type equals the localised "environment" message are listed,
      /// and the first one fills a blank AV15environment.
      /// </summary>
      protected void S182( )
      {
         /* 'LOADENVIRONMENTS' Routine */
         returnInSub = false;
         cmbavEnvironment.removeAllItems();
         GXt_SdtGxContext2 = GxContext;
         new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext2) ;
         GxContext = GXt_SdtGxContext2;
         if ( StringUtil.StrCmp(GxContext.gxTpr_Currentversion.gxTpr_Name, AV34kbversion) != 0 )
         {
            AV58VersionId = GxContext.gxTpr_Knowledgebase.existsversionbyname(AV34kbversion);
            if ( AV58VersionId != -1 )
            {
               new Jalnora.NormeTra.contextsetcurrentversionid(context ).execute(  AV58VersionId) ;
               GXt_SdtGxContext2 = GxContext;
               new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext2) ;
               GxContext = GXt_SdtGxContext2;
            }
         }
         AV82GXV3 = 1;
         AV81GXV2 = GxContext.gxTpr_Model.getenvironmentobjects();
         while ( AV82GXV3 <= AV81GXV2.Count )
         {
            GxEnvironment = ((Jalnora.NormeTra.SdtGxEnvironment)AV81GXV2.Item(AV82GXV3));
            if ( StringUtil.StrCmp(GxEnvironment.gxTpr_Type, context.GetMessage( "environment", "")) == 0 )
            {
               cmbavEnvironment.addItem(GxEnvironment.gxTpr_Description, GxEnvironment.gxTpr_Description, 0);
               if ( StringUtil.Len(StringUtil.RTrim( AV15environment)) == 0 )
               {
                  AV15environment = GxEnvironment.gxTpr_Description;
                  AssignAttri(sPrefix, false, "AV15environment", AV15environment);
               }
            }
            AV82GXV3 = (int)(AV82GXV3+1);
         }
      }

      /// <summary>
      /// Fills the knowledge base combo. With no KnowledgeBase parameter every catalog entry the
      /// user may create a CI project in is added, and the first permitted one becomes the default;
      /// with catalog A, B, C and permission on B and C, the combo shows B and C and B is selected.
      /// With a parameter the combo is locked to that single knowledge base.
      /// </summary>
      protected void S202( )
      {
         /* 'LOADKBS' Routine */
         returnInSub = false;
         new Jalnora.NormeTra.storagecataloginteropgetkbs(context ).execute( out  AV33KBs) ;
         GXt_SdtGxContext2 = GxContext;
         new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext2) ;
         GxContext = GXt_SdtGxContext2;
         if ( StringUtil.Len(StringUtil.RTrim( AV35KnowledgeBase)) == 0 )
         {
            AV83GXV4 = 1;
            while ( AV83GXV4 <= AV33KBs.Count )
            {
               AV31kb = ((Jalnora.NormeTra.SdtCatalogData)AV33KBs.Item(AV83GXV4));
               if ( new checkcontinuousintegrationpermission(context).executeUdp( AV31kb.gxTpr_Name, "CreateCIProject") )
               {
                  cmbavKbname.addItem(AV31kb.gxTpr_Name, AV31kb.gxTpr_Name, 0);
                  if ( StringUtil.Len(StringUtil.RTrim( AV32kbname)) == 0 )
                  {
                     AV32kbname = AV31kb.gxTpr_Name;
                     AssignAttri(sPrefix, false, "AV32kbname", AV32kbname);
                  }
               }
               AV83GXV4 = (int)(AV83GXV4+1);
            }
         }
         else
         {
            cmbavKbname.Enabled = 0;
            AssignProp(sPrefix, false, cmbavKbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavKbname.Enabled), 5, 0), true);
            cmbavKbname.addItem(AV35KnowledgeBase, AV35KnowledgeBase, 0);
            if ( StringUtil.Len(StringUtil.RTrim( AV32kbname)) == 0 )
            {
               AV32kbname = AV35KnowledgeBase;
               AssignAttri(sPrefix, false, "AV32kbname", AV32kbname);
            }
         }
         // If no knowledge base could be chosen (empty catalog, no permission, or blank values),
         // the page returns to its caller and returnInSub stops S132 before it opens anything.
         if ( StringUtil.Len(StringUtil.RTrim( AV32kbname)) == 0 )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Loads the three installation lists in fixed order: GeneXus, MSBuild, SQL instances. Each
      /// reads the matching key from AV44Properties, so it must run after the properties are
      /// loaded, which S152 guarantees by calling it last.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADOTHERS' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADGENEXUSINSTALLATIONS' */
         S222 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADMSBUILDINSTALLATIONS' */
         S232 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADSQLINSTANCES' */
         S242 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads provider data. The advanced-detail table is hidden first. The default provider id
      /// selects a provider instance; when getinstance returns null nothing else is loaded.
      /// Otherwise its JSON fills the provider SDT, whose URL selects the defaults object, and when
      /// that exists its properties are applied to the form through S152.
      /// </summary>
      protected void S142( )
      {
         /* 'LOADPROVIDERPROPERTIES' Routine */
         returnInSub = false;
         tblAdvancedtabledetail_Visible = 0;
         AssignProp(sPrefix, false, tblAdvancedtabledetail_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblAdvancedtabledetail_Visible), 5, 0), true);
         GXt_char1 = AV46ProviderId;
         new Jalnora.NormeTra.getdefaultprovider(context ).execute( out  GXt_char1) ;
         AV46ProviderId = GXt_char1;
         AV7ProviderEO = AV11ContinuousIntegration_Provider.getinstance(AV46ProviderId);
         if ( AV7ProviderEO != null )
         {
            AV47ProviderSDT.FromJSonString(AV7ProviderEO.getjson(), null);
            AV27jenkins = AV47ProviderSDT.gxTpr_Url;
            AV14DefaultsEO = AV11ContinuousIntegration_Provider.getdefaults(AV27jenkins);
            if ( AV14DefaultsEO != null )
            {
               AV44Properties.FromJSonString(AV14DefaultsEO.getproperties(), null);
               S152 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Chooses how the GeneXus installation is entered. In "UPD" or "INS" mode with at least one
      /// installation from the provider, the text field is hidden and the combo shown and filled;
      /// the entry whose name equals the "genexus" property is selected, and if AV18genexus is
      /// still blank the first entry is used. Installations X and Y with property "Y" select Y;
      /// with property "Z" they select X. In any other case the text field takes the property value
      /// and the combo is hidden.
      /// </summary>
      protected void S222( )
      {
         /* 'LOADGENEXUSINSTALLATIONS' Routine */
         returnInSub = false;
         AV67GeneXusInstallations = AV11ContinuousIntegration_Provider.getgenexus(AV59ProviderUrl);
         if ( ( StringUtil.StrCmp(AV8TrnMode, "UPD") == 0 || StringUtil.StrCmp(AV8TrnMode, "INS") == 0 ) && ( AV67GeneXusInstallations.Count > 0 ) )
         {
            edtavGenexus_Visible = 0;
            AssignProp(sPrefix, false, edtavGenexus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGenexus_Visible), 5, 0), true);
            cmbavGenexusinstallation.Visible = 1;
            AssignProp(sPrefix, false, cmbavGenexusinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGenexusinstallation.Visible), 5, 0), true);
            AV84GXV5 = 1;
            while ( AV84GXV5 <= AV67GeneXusInstallations.Count )
            {
               AV65GeneXusEO = ((Jalnora.NormeTra.SdtGeneXusEO)AV67GeneXusInstallations.Item(AV84GXV5));
               cmbavGenexusinstallation.addItem(AV65GeneXusEO.gxTpr_Name, AV65GeneXusEO.gxTpr_Name, 0);
               if ( StringUtil.StrCmp(AV65GeneXusEO.gxTpr_Name, AV44Properties.Get("genexus")) == 0 )
               {
                  AV66GeneXusInstallation = AV65GeneXusEO.gxTpr_Name;
                  AssignAttri(sPrefix, false, "AV66GeneXusInstallation", AV66GeneXusInstallation);
                  AV18genexus = AV65GeneXusEO.gxTpr_Name;
                  AssignAttri(sPrefix, false, "AV18genexus", AV18genexus);
               }
               AV84GXV5 = (int)(AV84GXV5+1);
            }
            if ( StringUtil.Len(StringUtil.RTrim( AV18genexus)) == 0 )
            {
               AV66GeneXusInstallation = ((Jalnora.NormeTra.SdtGeneXusEO)AV67GeneXusInstallations.Item(1)).gxTpr_Name;
               AssignAttri(sPrefix, false, "AV66GeneXusInstallation", AV66GeneXusInstallation);
               AV18genexus = ((Jalnora.NormeTra.SdtGeneXusEO)AV67GeneXusInstallations.Item(1)).gxTpr_Name;
               AssignAttri(sPrefix, false, "AV18genexus", AV18genexus);
            }
         }
         else
         {
            AV18genexus = AV44Properties.Get("genexus");
            AssignAttri(sPrefix, false, "AV18genexus", AV18genexus);
            cmbavGenexusinstallation.Visible = 0;
            AssignProp(sPrefix, false, cmbavGenexusinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGenexusinstallation.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Same pattern as S222 for MSBuild installations, keyed on the "msbuild" property with
      /// AV39msbuild as the blank check. In the fallback branch only AV39msbuild is set; the
      /// combo's visibility is left as it was.
      /// </summary>
      protected void S232( )
      {
         /* 'LOADMSBUILDINSTALLATIONS' Routine */
         returnInSub = false;
         AV70MSBuildInstallations = AV11ContinuousIntegration_Provider.getmsbuilds(AV59ProviderUrl);
         if ( ( StringUtil.StrCmp(AV8TrnMode, "UPD") == 0 || StringUtil.StrCmp(AV8TrnMode, "INS") == 0 ) && ( AV70MSBuildInstallations.Count > 0 ) )
         {
            edtavMsbuild_Visible = 0;
            AssignProp(sPrefix, false, edtavMsbuild_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMsbuild_Visible), 5, 0), true);
            cmbavMsbuildinstallation.Visible = 1;
            AssignProp(sPrefix, false, cmbavMsbuildinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavMsbuildinstallation.Visible), 5, 0), true);
            AV85GXV6 = 1;
            while ( AV85GXV6 <= AV70MSBuildInstallations.Count )
            {
               AV68MSBuildEO = ((Jalnora.NormeTra.SdtMSBuildEO)AV70MSBuildInstallations.Item(AV85GXV6));
               cmbavMsbuildinstallation.addItem(AV68MSBuildEO.gxTpr_Name, AV68MSBuildEO.gxTpr_Name, 0);
               if ( StringUtil.StrCmp(AV68MSBuildEO.gxTpr_Name, AV44Properties.Get("msbuild")) == 0 )
               {
                  AV69MSBuildInstallation = AV68MSBuildEO.gxTpr_Name;
                  AssignAttri(sPrefix, false, "AV69MSBuildInstallation", AV69MSBuildInstallation);
                  AV39msbuild = AV68MSBuildEO.gxTpr_Name;
                  AssignAttri(sPrefix, false, "AV39msbuild", AV39msbuild);
               }
               AV85GXV6 = (int)(AV85GXV6+1);
            }
            if ( StringUtil.Len(StringUtil.RTrim( AV39msbuild)) == 0 )
            {
               AV69MSBuildInstallation = ((Jalnora.NormeTra.SdtMSBuildEO)AV70MSBuildInstallations.Item(1)).gxTpr_Name;
               AssignAttri(sPrefix, false, "AV69MSBuildInstallation", AV69MSBuildInstallation);
               AV39msbuild = ((Jalnora.NormeTra.SdtMSBuildEO)AV70MSBuildInstallations.Item(1)).gxTpr_Name;
               AssignAttri(sPrefix, false, "AV39msbuild", AV39msbuild);
            }
         }
         else
         {
            AV39msbuild = AV44Properties.Get("msbuild");
            AssignAttri(sPrefix, false, "AV39msbuild", AV39msbuild);
         }
      }

      /// <summary>
      /// Same pattern as S222 for SQL instances, keyed on the "sqlserver" property. The fallback to
      /// the first instance is tested on AV72SQLInstance, and the fallback branch sets only
      /// AV51sqlServer.
      /// </summary>
      protected void S242( )
      {
         /* 'LOADSQLINSTANCES' Routine */
         returnInSub = false;
         AV74SQLInstances = AV11ContinuousIntegration_Provider.getsqlinstances(AV59ProviderUrl);
         if ( ( StringUtil.StrCmp(AV8TrnMode, "UPD") == 0 || StringUtil.StrCmp(AV8TrnMode, "INS") == 0 ) && ( AV74SQLInstances.Count > 0 ) )
         {
            edtavSqlserver_Visible = 0;
            AssignProp(sPrefix, false, edtavSqlserver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSqlserver_Visible), 5, 0), true);
            cmbavSqlinstance.Visible = 1;
            AssignProp(sPrefix, false, cmbavSqlinstance_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSqlinstance.Visible), 5, 0), true);
            AV86GXV7 = 1;
            while ( AV86GXV7 <= AV74SQLInstances.Count )
            {
               AV73SQLInstanceEO = ((Jalnora.NormeTra.SdtSQLInstanceEO)AV74SQLInstances.Item(AV86GXV7));
               cmbavSqlinstance.addItem(AV73SQLInstanceEO.gxTpr_Name, AV73SQLInstanceEO.gxTpr_Name, 0);
               if ( StringUtil.StrCmp(AV73SQLInstanceEO.gxTpr_Name, AV44Properties.Get("sqlserver")) == 0 )
               {
                  AV72SQLInstance = AV73SQLInstanceEO.gxTpr_Name;
                  AssignAttri(sPrefix, false, "AV72SQLInstance", AV72SQLInstance);
                  AV51sqlServer = AV73SQLInstanceEO.gxTpr_Name;
                  AssignAttri(sPrefix, false, "AV51sqlServer", AV51sqlServer);
               }
               AV86GXV7 = (int)(AV86GXV7+1);
            }
            if ( StringUtil.Len(StringUtil.RTrim( AV72SQLInstance)) == 0 )
            {
               AV72SQLInstance = ((Jalnora.NormeTra.SdtSQLInstanceEO)AV74SQLInstances.Item(1)).gxTpr_Name;
               AssignAttri(sPrefix, false, "AV72SQLInstance", AV72SQLInstance);
               AV51sqlServer = ((Jalnora.NormeTra.SdtSQLInstanceEO)AV74SQLInstances.Item(1)).gxTpr_Name;
               AssignAttri(sPrefix, false, "AV51sqlServer", AV51sqlServer);
            }
         }
         else
         {
            AV51sqlServer = AV44Properties.Get("sqlserver");
            AssignAttri(sPrefix, false, "AV51sqlServer", AV51sqlServer);
         }
      }

      /// <summary>
      /// Copies AV44Properties into the form fields and re-signs each signed value after changing
      /// it, so the client's next post still matches its hash. Booleans are read with
      /// BooleanUtil.Val, so a missing key gives whatever Val returns for an empty value. Blank SQL
      /// server credentials become "none" and are signed again. It ends by loading the installation
      /// lists, which read the same properties.
      /// </summary>
      protected void S152( )
      {
         /* 'LOADPROJECTPROPERTIES' Routine */
         returnInSub = false;
         AV50serverurl = AV44Properties.Get("serverurl");
         AssignAttri(sPrefix, false, "AV50serverurl", AV50serverurl);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSERVERURL", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV50serverurl, "")), context));
         AV13credentials = AV44Properties.Get("credentials");
         AssignAttri(sPrefix, false, "AV13credentials", AV13credentials);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV13credentials, "")), context));
         AV16ForceRebuild = BooleanUtil.Val( AV44Properties.Get("forcerebuild"));
         AssignAttri(sPrefix, false, "AV16ForceRebuild", AV16ForceRebuild);
         AV51sqlServer = AV44Properties.Get("sqlserver");
         AssignAttri(sPrefix, false, "AV51sqlServer", AV51sqlServer);
         AV79sqlServerCredentials = AV44Properties.Get("sqlservercredentials");
         AssignAttri(sPrefix, false, "AV79sqlServerCredentials", AV79sqlServerCredentials);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSQLSERVERCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV79sqlServerCredentials, "")), context));
         // The blank test uses the right-trimmed text, so credentials of only spaces also become
         // "none".
         if ( StringUtil.Len(StringUtil.RTrim( AV79sqlServerCredentials)) == 0 )
         {
            AV79sqlServerCredentials = "none";
            AssignAttri(sPrefix, false, "AV79sqlServerCredentials", AV79sqlServerCredentials);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSQLSERVERCREDENTIALS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV79sqlServerCredentials, "")), context));
         }
         AV71RunTests = BooleanUtil.Val( AV44Properties.Get("runtests"));
         AssignAttri(sPrefix, false, "AV71RunTests", AV71RunTests);
         AV61DeployToCloud = BooleanUtil.Val( AV44Properties.Get("deploytocloud"));
         AssignAttri(sPrefix, false, "AV61DeployToCloud", AV61DeployToCloud);
         S212 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fills the schedule combo from continuousintegrationscheduledp: each item's Id is the
      /// option value and its Description the displayed text. Items are appended to whatever the
      /// combo already holds.
      /// </summary>
      protected void S192( )
      {
         /* 'LOADSCHEDULES' Routine */
         returnInSub = false;
         new Jalnora.NormeTra.continuousintegrationscheduledp(context ).execute( out  AV5ContinuousIntegrationScheduleSDT) ;
         AV87GXV8 = 1;
         while ( AV87GXV8 <= AV5ContinuousIntegrationScheduleSDT.Count )
         {
            AV12ContinuousIntegrationScheduleSDTItem = ((SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem)AV5ContinuousIntegrationScheduleSDT.Item(AV87GXV8));
            cmbavSchedule.addItem(AV12ContinuousIntegrationScheduleSDTItem.gxTpr_Id, AV12ContinuousIntegrationScheduleSDTItem.gxTpr_Description, 0);
            AV87GXV8 = (int)(AV87GXV8+1);
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event has no user code; RF8V2 still calls it on every refresh before the body is
      /// rendered.
      /// </summary>
      protected void E168V2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Outer table of the form. The render is a chain of paired methods: this one writes the main
      /// rows and calls the advanced-table writer, which nests the advanced-detail table; each
      /// closing (e) method ends its table and starts the next part, ending with the action buttons
      /// and wb_table1_2_8V2e. With wbgen false the chain runs through the same calls without
      /// writing anything, only to set wbLoad.
      /// </summary>
      protected void wb_table1_2_8V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "TableContinuousIntegration", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The project label's visibility comes from lblProjectlabel_Visible, which S112 sets
            // to 0.
            GxWebStd.gx_label_ctrl( context, lblProjectlabel_Internalname, context.GetMessage( "Name", ""), "", "", lblProjectlabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblProjectlabel_Visible, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // The internal project name text area is hidden when edtavName_Visible is 0, as S112
            // sets it, but its value still posts back under vNAME for E158V2.
            GxWebStd.gx_html_textarea( context, edtavName_Internalname, StringUtil.RTrim( AV41name), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,7);\"", 0, edtavName_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"'"+""+"'", 0, "", "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblKbnamelabel_Internalname, context.GetMessage( "Knowledge Base:", ""), "", "", lblKbnamelabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", lblKbnamelabel_Visible, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'',0)\"";
            // The knowledge base combo takes its visibility and enabled state from the control, so
            // S122 and S202 can lock it; the following lines push its value and item list to the
            // client.
            GxWebStd.gx_combobox_ctrl1( context, cmbavKbname, cmbavKbname_Internalname, StringUtil.RTrim( AV32kbname), 1, cmbavKbname_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavKbname.Visible, cmbavKbname.Enabled, 1, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,12);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavKbname.CurrentValue = StringUtil.RTrim( AV32kbname);
            AssignProp(sPrefix, false, cmbavKbname_Internalname, "Values", (string)(cmbavKbname.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblVersionlabel_Internalname, context.GetMessage( "Version:", ""), "", "", lblVersionlabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'',0)\"";
            // The version combo is always visible (literal 1) but its enabled state comes from the
            // control, so edit mode shows the fixed version read-only.
            GxWebStd.gx_combobox_ctrl1( context, cmbavKbversion, cmbavKbversion_Internalname, StringUtil.RTrim( AV34kbversion), 1, cmbavKbversion_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavKbversion.Enabled, 1, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,17);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavKbversion.CurrentValue = StringUtil.RTrim( AV34kbversion);
            AssignProp(sPrefix, false, cmbavKbversion_Internalname, "Values", (string)(cmbavKbversion.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblEnvironmentlabel_Internalname, context.GetMessage( "Environment:", ""), "", "", lblEnvironmentlabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'',0)\"";
            // The environment combo is always visible and enabled, so the environment can still be
            // changed when editing.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEnvironment, cmbavEnvironment_Internalname, StringUtil.RTrim( AV15environment), 1, cmbavEnvironment_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,22);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavEnvironment.CurrentValue = StringUtil.RTrim( AV15environment);
            AssignProp(sPrefix, false, cmbavEnvironment_Internalname, "Values", (string)(cmbavEnvironment.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:40px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblNamelabel_Internalname, context.GetMessage( "Name:", ""), "", "", lblNamelabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFriendlyname_Internalname, StringUtil.RTrim( AV17friendlyname), StringUtil.RTrim( context.localUtil.Format( AV17friendlyname, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,30);\"", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFriendlyname_Jsonclick, 0, "AttributeContinuousIntegrationProject", "", "", "", "", 1, 1, 0, "text", "", 388, "px", 20, "px", 100000, 0, 0, 0, 1, -1, -1, true, "String", "start", true, "", "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblSchedulelabel_Internalname, context.GetMessage( "Schedule:", ""), "", "", lblSchedulelabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'',0)\"";
            // The schedule combo and the current-schedule text area share one cell; S112 hides the
            // text area while its value still posts back for convertschedule.
            GxWebStd.gx_combobox_ctrl1( context, cmbavSchedule, cmbavSchedule_Internalname, StringUtil.RTrim( AV49schedule), 1, cmbavSchedule_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,35);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavSchedule.CurrentValue = StringUtil.RTrim( AV49schedule);
            AssignProp(sPrefix, false, cmbavSchedule_Internalname, "Values", (string)(cmbavSchedule.ToJavascriptSource()), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavCurrentschedule_Internalname, StringUtil.RTrim( AV56currentschedule), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,36);\"", 0, edtavCurrentschedule_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"'"+""+"'", 0, "", "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, context.GetMessage( "GeneXus:", ""), "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
            // The GeneXus text field and installation combo share a cell; S222 makes exactly one
            // of them visible depending on the mode and the installations found.
            GxWebStd.gx_single_line_edit( context, edtavGenexus_Internalname, StringUtil.RTrim( AV18genexus), StringUtil.RTrim( context.localUtil.Format( AV18genexus, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,41);\"", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavGenexus_Jsonclick, 0, "AttributeContinuousIntegrationProject", "", "", "", "", edtavGenexus_Visible, 1, 0, "text", "", 392, "px", 23, "px", 100000, 0, 0, 0, 1, -1, -1, true, "String", "start", true, "", "HLP_ContinuousIntegrationProject.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavGenexusinstallation, cmbavGenexusinstallation_Internalname, StringUtil.RTrim( AV66GeneXusInstallation), 1, cmbavGenexusinstallation_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavGenexusinstallation.Visible, 1, 0, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,42);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavGenexusinstallation.CurrentValue = StringUtil.RTrim( AV66GeneXusInstallation);
            AssignProp(sPrefix, false, cmbavGenexusinstallation_Internalname, "Values", (string)(cmbavGenexusinstallation.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:20px")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, context.GetMessage( "Deploy To Cloud:", ""), "", "", lblTextblock6_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\" class='CellTableContinuousIntegration'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'"+sPrefix+"',false,'',0)\"";
            ClassString = "ContinuousIntegrationCheckbox";
            StyleString = "";
            // The deploy-to-cloud checkbox takes its enabled state from the control, so S122 can
            // fix it for an existing project. The click script posts "true" or "false", which
            // STRUP8V0 turns back into a boolean.
            GxWebStd.gx_checkbox_ctrl( context, chkavDeploytocloud_Internalname, StringUtil.BoolToStr( AV61DeployToCloud), "", "", 1, chkavDeploytocloud.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(47, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,47);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:20px")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, context.GetMessage( "Run Tests:", ""), "", "", lblTextblock7_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\" class='CellTableContinuousIntegration'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'',0)\"";
            ClassString = "ContinuousIntegrationCheckbox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavRuntests_Internalname, StringUtil.BoolToStr( AV71RunTests), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(52, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,52);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:20px")+"\" class='CellTableContinuousIntegration'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, context.GetMessage( "Force Rebuild:", ""), "", "", lblTextblock5_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\" class='CellTableContinuousIntegration'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'"+sPrefix+"',false,'',0)\"";
            ClassString = "ContinuousIntegrationCheckbox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavForcerebuild_Internalname, StringUtil.BoolToStr( AV16ForceRebuild), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(57, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,57);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttAdvancedbutton_Class;
            StyleString = "color:#FFFFFF;";
            // The Advanced button calls the client-side handler e178v1_client; its metadata lists
            // the advanced-detail table's Visible property as both input and output.
            GxWebStd.gx_button_ctrl( context, bttAdvancedbutton_Internalname, "", context.GetMessage( "Advanced", ""), bttAdvancedbutton_Jsonclick, 7, context.GetMessage( "Advanced", ""), "", StyleString, ClassString, bttAdvancedbutton_Visible, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+"e178v1_client"+"'", TempTags, "", 2, "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table2_64_8V2( true) ;
         }
         else
         {
            wb_table2_64_8V2( false) ;
         }
         return  ;
      }

      protected void wb_table2_64_8V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='CellTableActionsContinuousIntegration'>") ;
            wb_table3_85_8V2( true) ;
         }
         else
         {
            wb_table3_85_8V2( false) ;
         }
         return  ;
      }

      protected void wb_table3_85_8V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_8V2e( true) ;
         }
         else
         {
            wb_table1_2_8V2e( false) ;
         }
      }

      protected void wb_table3_85_8V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttCancelbutton_Class;
            StyleString = "color:#4C72BD;";
            // The Cancel button posts the prefixed event E'CANCELACTION'., which EVT8V2 decodes to
            // 'CANCELACTION' and routes to E128V2.
            GxWebStd.gx_button_ctrl( context, bttCancelbutton_Internalname, "", context.GetMessage( "Cancel", ""), bttCancelbutton_Jsonclick, 5, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'CANCELACTION\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttConfirmbutton_Class;
            StyleString = "color:#FFFFFF;";
            // The confirm button posts E'ADDPROJECT'.; its caption is "Create", or "Save" when
            // E118V2 runs in "UPD" mode.
            GxWebStd.gx_button_ctrl( context, bttConfirmbutton_Internalname, "", bttConfirmbutton_Caption, bttConfirmbutton_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ADDPROJECT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_85_8V2e( true) ;
         }
         else
         {
            wb_table3_85_8V2e( false) ;
         }
      }

      protected void wb_table2_64_8V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A hidden advanced table is still written, only with display:none, so the client can
            // show it without a server round trip.
            if ( tblAdvancedtable_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblAdvancedtable_Internalname, tblAdvancedtable_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_69_8V2( true) ;
         }
         else
         {
            wb_table4_69_8V2( false) ;
         }
      }

      protected void wb_table4_69_8V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_64_8V2e( true) ;
         }
         else
         {
            wb_table2_64_8V2e( false) ;
         }
      }

      protected void wb_table4_69_8V2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The detail table is written with display:none when tblAdvancedtabledetail_Visible is
            // 0, which S142 always sets during Start.
            if ( tblAdvancedtabledetail_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblAdvancedtabledetail_Internalname, tblAdvancedtabledetail_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:200px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, context.GetMessage( "MSBuild:", ""), "", "", lblTextblock13_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavMsbuild_Internalname, StringUtil.RTrim( AV39msbuild), StringUtil.RTrim( context.localUtil.Format( AV39msbuild, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,74);\"", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavMsbuild_Jsonclick, 0, "AttributeContinuousIntegrationProject", "", "", "", "", edtavMsbuild_Visible, 1, 0, "text", "", 392, "px", 23, "px", 100000, 0, 0, 0, 1, -1, -1, true, "String", "start", true, "", "HLP_ContinuousIntegrationProject.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMsbuildinstallation, cmbavMsbuildinstallation_Internalname, StringUtil.RTrim( AV69MSBuildInstallation), 1, cmbavMsbuildinstallation_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavMsbuildinstallation.Visible, 1, 0, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,75);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavMsbuildinstallation.CurrentValue = StringUtil.RTrim( AV69MSBuildInstallation);
            AssignProp(sPrefix, false, cmbavMsbuildinstallation_Internalname, "Values", (string)(cmbavMsbuildinstallation.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, context.GetMessage( "SQL Server:", ""), "", "", lblTextblock15_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProject.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavSqlserver_Internalname, StringUtil.RTrim( AV51sqlServer), StringUtil.RTrim( context.localUtil.Format( AV51sqlServer, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,80);\"", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavSqlserver_Jsonclick, 0, "AttributeContinuousIntegrationProject", "", "", "", "", edtavSqlserver_Visible, 1, 0, "text", "", 392, "px", 23, "px", 100000, 0, 0, 0, 1, -1, -1, true, "String", "start", true, "", "HLP_ContinuousIntegrationProject.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavSqlinstance, cmbavSqlinstance_Internalname, StringUtil.RTrim( AV72SQLInstance), 1, cmbavSqlinstance_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavSqlinstance.Visible, 1, 0, 0, 0, "em", 0, "", "", "AttributeContinuousIntegration", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,81);\"", "", true, 1, "HLP_ContinuousIntegrationProject.htm");
            cmbavSqlinstance.CurrentValue = StringUtil.RTrim( AV72SQLInstance);
            AssignProp(sPrefix, false, cmbavSqlinstance_Internalname, "Values", (string)(cmbavSqlinstance.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_69_8V2e( true) ;
         }
         else
         {
            wb_table4_69_8V2e( false) ;
         }
      }

      /// <summary>
      /// Sets the four parameters by position, in the same order as execute, after creating the
      /// controls and resetting the fields; each value is also sent to the client.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV35KnowledgeBase = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "AV35KnowledgeBase", AV35KnowledgeBase);
         AV6ProjectName = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV6ProjectName", AV6ProjectName);
         AV9BuildId = (string)getParm(obj,2);
         AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
         AV8TrnMode = (string)getParm(obj,3);
         AssignAttri(sPrefix, false, "AV8TrnMode", AV8TrnMode);
      }

      /// <summary>
      /// Renders the component inside another response. The context's message list is swapped for
      /// the component's own list during the run. nGotPars and nGXWrapped are set to 1 and the
      /// context is marked wrapped, so the opacity style and parameter parsing are skipped. It then
      /// runs setup, start, events and render. The HTML goes to the context's output and an empty
      /// string is returned.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA8V2( ) ;
         WS8V2( ) ;
         WE8V2( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Remembers the names of the host controls bound to the four parameters, by position; when a
      /// URL has already been created for the component nothing is stored.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV35KnowledgeBase = (string)getParm(obj,0);
         sCtrlAV6ProjectName = (string)getParm(obj,1);
         sCtrlAV9BuildId = (string)getParm(obj,2);
         sCtrlAV8TrnMode = (string)getParm(obj,3);
      }

      /// <summary>
      /// Restoring state rebuilds the prefix from the component and subfile prefixes, reruns setup
      /// and reads the parameters back from the posted hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA8V2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the component for a request. The prefix is the component prefix followed by the
      /// subfile prefix. On a POST before the global Start has run, the parameters are read back
      /// from the posted hidden fields; otherwise they come from positions 2 to 5 of the array. If
      /// any of the four differs from the previous value posted in the wcpO fields, the instance is
      /// marked just created and starts fresh.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "continuousintegrationproject", GetJustCreated( ));
         // Full INITWEB runs only for a component that has not started and was not loaded through
         // a dyncomponent request; otherwise only the internal names and control names are set.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA8V2( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV35KnowledgeBase = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV35KnowledgeBase", AV35KnowledgeBase);
            AV6ProjectName = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV6ProjectName", AV6ProjectName);
            AV9BuildId = (string)getParm(obj,4);
            AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
            AV8TrnMode = (string)getParm(obj,5);
            AssignAttri(sPrefix, false, "AV8TrnMode", AV8TrnMode);
         }
         wcpOAV35KnowledgeBase = cgiGet( sPrefix+"wcpOAV35KnowledgeBase");
         wcpOAV6ProjectName = cgiGet( sPrefix+"wcpOAV6ProjectName");
         wcpOAV9BuildId = cgiGet( sPrefix+"wcpOAV9BuildId");
         wcpOAV8TrnMode = cgiGet( sPrefix+"wcpOAV8TrnMode");
         // Example: the host switches ProjectName from "p1" to "p2". wcpOAV6ProjectName still
         // holds "p1", the test differs, and setjustcreated makes EVT8V2 ignore the posted event
         // and STRUP8V0 skip the stale posted values.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV35KnowledgeBase, wcpOAV35KnowledgeBase) != 0 ) || ( StringUtil.StrCmp(AV6ProjectName, wcpOAV6ProjectName) != 0 ) || ( StringUtil.StrCmp(AV9BuildId, wcpOAV9BuildId) != 0 ) || ( StringUtil.StrCmp(AV8TrnMode, wcpOAV8TrnMode) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current parameters become the baseline written to the wcpO hidden fields for the
         // next comparison.
         wcpOAV35KnowledgeBase = AV35KnowledgeBase;
         wcpOAV6ProjectName = AV6ProjectName;
         wcpOAV9BuildId = AV9BuildId;
         wcpOAV8TrnMode = AV8TrnMode;
      }

      /// <summary>
      /// Reads each parameter back from the post. When a host control name was posted in the _CTRL
      /// field, the value is read from that control; otherwise it comes from the _PARM hidden field
      /// written by WCParametersSet. Only the control path sends the value to the client with
      /// AssignAttri.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Inputs. */
         sCtrlAV35KnowledgeBase = cgiGet( sPrefix+"AV35KnowledgeBase_CTRL");
         if ( StringUtil.Len( sCtrlAV35KnowledgeBase) > 0 )
         {
            AV35KnowledgeBase = cgiGet( sCtrlAV35KnowledgeBase);
            AssignAttri(sPrefix, false, "AV35KnowledgeBase", AV35KnowledgeBase);
         }
         else
         {
            AV35KnowledgeBase = cgiGet( sPrefix+"AV35KnowledgeBase_PARM");
         }
         sCtrlAV6ProjectName = cgiGet( sPrefix+"AV6ProjectName_CTRL");
         if ( StringUtil.Len( sCtrlAV6ProjectName) > 0 )
         {
            AV6ProjectName = cgiGet( sCtrlAV6ProjectName);
            AssignAttri(sPrefix, false, "AV6ProjectName", AV6ProjectName);
         }
         else
         {
            AV6ProjectName = cgiGet( sPrefix+"AV6ProjectName_PARM");
         }
         sCtrlAV9BuildId = cgiGet( sPrefix+"AV9BuildId_CTRL");
         if ( StringUtil.Len( sCtrlAV9BuildId) > 0 )
         {
            AV9BuildId = cgiGet( sCtrlAV9BuildId);
            AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
         }
         else
         {
            AV9BuildId = cgiGet( sPrefix+"AV9BuildId_PARM");
         }
         sCtrlAV8TrnMode = cgiGet( sPrefix+"AV8TrnMode_CTRL");
         if ( StringUtil.Len( sCtrlAV8TrnMode) > 0 )
         {
            AV8TrnMode = cgiGet( sCtrlAV8TrnMode);
            AssignAttri(sPrefix, false, "AV8TrnMode", AV8TrnMode);
         }
         else
         {
            AV8TrnMode = cgiGet( sPrefix+"AV8TrnMode_PARM");
         }
      }

      /// <summary>
      /// Handles an event raised on the host page for this component. The message list is swapped
      /// in, the request is initialised, nDraw is cleared so START8V2 does not run Start for a
      /// component not being drawn, the event name is copied into sEvt, and the parameters are read
      /// before WS8V2 dispatches. In full-ajax mode the component is redrawn at once.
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
         PA8V2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS8V2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Runs the Start cycle only if it has not run yet for this instance.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw set to 1 lets START8V2 run STRUP8V0 for this component; the component's message list
      /// is active during WS8V2 and saved under its prefix afterwards.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS8V2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter value to a prefixed _PARM hidden field and, when the parameter is
      /// bound to a host control, that control's name to a _CTRL field, so WCParametersGet can
      /// recover them on the next post.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV35KnowledgeBase_PARM", StringUtil.RTrim( AV35KnowledgeBase));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV35KnowledgeBase)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV35KnowledgeBase_CTRL", StringUtil.RTrim( sCtrlAV35KnowledgeBase));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV6ProjectName_PARM", AV6ProjectName);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV6ProjectName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV6ProjectName_CTRL", StringUtil.RTrim( sCtrlAV6ProjectName));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9BuildId_PARM", StringUtil.RTrim( AV9BuildId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9BuildId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9BuildId_CTRL", StringUtil.RTrim( sCtrlAV9BuildId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8TrnMode_PARM", StringUtil.RTrim( AV8TrnMode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8TrnMode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8TrnMode_CTRL", StringUtil.RTrim( sCtrlAV8TrnMode));
         }
      }

      /// <summary>
      /// Draws the component: Start runs first if it has not, then the parameter fields are written
      /// and WE8V2 refreshes and renders, all with the component's own message list active.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE8V2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable by name. A leading "&amp;" is dropped and the rest
      /// is upper-cased behind the prefix and "v"; with prefix "W0012", "&amp;kbname" reads the
      /// field "W0012vKBNAME".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sValue;
         if ( StringUtil.StrCmp(StringUtil.Substring(sGXControl, 1, 1), "&") == 0 )
         {
            sValue = StringUtil.Substring(sGXControl, 2, StringUtil.Len(sGXControl)-1);
         }
         else
         {
            sValue = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sValue)) ;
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
      /// Adds the theme stylesheet and the form's script sources. Output is enabled for SPA
      /// requests while they are written and disabled again afterwards only if it was off before,
      /// so the caller's output state is kept.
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
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20231122184881", true, true);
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
      /// Registers this page's own script, which is where client handlers such as e178v1_client are
      /// expected to be found.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("continuousintegrationproject.js", "?20231122184886", false, true);
      }

      /// <summary>
      /// Sets each control's client name to "v" plus the upper-cased variable name, matching the
      /// field names in the event metadata and getstring. The checkboxes get an empty caption, sent
      /// to the client, and CheckedValue "false".
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavKbname.Name = "vKBNAME";
         cmbavKbname.WebTags = "";
         if ( cmbavKbname.ItemCount > 0 )
         {
         }
         cmbavKbversion.Name = "vKBVERSION";
         cmbavKbversion.WebTags = "";
         if ( cmbavKbversion.ItemCount > 0 )
         {
         }
         cmbavEnvironment.Name = "vENVIRONMENT";
         cmbavEnvironment.WebTags = "";
         if ( cmbavEnvironment.ItemCount > 0 )
         {
         }
         cmbavSchedule.Name = "vSCHEDULE";
         cmbavSchedule.WebTags = "";
         if ( cmbavSchedule.ItemCount > 0 )
         {
         }
         cmbavGenexusinstallation.Name = "vGENEXUSINSTALLATION";
         cmbavGenexusinstallation.WebTags = "";
         if ( cmbavGenexusinstallation.ItemCount > 0 )
         {
         }
         chkavDeploytocloud.Name = "vDEPLOYTOCLOUD";
         chkavDeploytocloud.WebTags = "";
         chkavDeploytocloud.Caption = "";
         AssignProp(sPrefix, false, chkavDeploytocloud_Internalname, "TitleCaption", chkavDeploytocloud.Caption, true);
         chkavDeploytocloud.CheckedValue = "false";
         chkavRuntests.Name = "vRUNTESTS";
         chkavRuntests.WebTags = "";
         chkavRuntests.Caption = "";
         AssignProp(sPrefix, false, chkavRuntests_Internalname, "TitleCaption", chkavRuntests.Caption, true);
         chkavRuntests.CheckedValue = "false";
         chkavForcerebuild.Name = "vFORCEREBUILD";
         chkavForcerebuild.WebTags = "";
         chkavForcerebuild.Caption = "";
         AssignProp(sPrefix, false, chkavForcerebuild_Internalname, "TitleCaption", chkavForcerebuild.Caption, true);
         chkavForcerebuild.CheckedValue = "false";
         cmbavMsbuildinstallation.Name = "vMSBUILDINSTALLATION";
         cmbavMsbuildinstallation.WebTags = "";
         if ( cmbavMsbuildinstallation.ItemCount > 0 )
         {
         }
         cmbavSqlinstance.Name = "vSQLINSTANCE";
         cmbavSqlinstance.WebTags = "";
         if ( cmbavSqlinstance.ItemCount > 0 )
         {
         }
      }

      /// <summary>
      /// Builds every control id as the prefix followed by a fixed name, so two instances with
      /// different prefixes on one page produce distinct ids. These ids must be set before any
      /// AssignProp or cgiGet call uses them, which is why INITWEB and componentprepare reach this
      /// method first.
      /// </summary>
      protected void init_default_properties( )
      {
         lblProjectlabel_Internalname = sPrefix+"PROJECTLABEL";
         edtavName_Internalname = sPrefix+"vNAME";
         lblKbnamelabel_Internalname = sPrefix+"KBNAMELABEL";
         cmbavKbname_Internalname = sPrefix+"vKBNAME";
         lblVersionlabel_Internalname = sPrefix+"VERSIONLABEL";
         cmbavKbversion_Internalname = sPrefix+"vKBVERSION";
         lblEnvironmentlabel_Internalname = sPrefix+"ENVIRONMENTLABEL";
         cmbavEnvironment_Internalname = sPrefix+"vENVIRONMENT";
         lblNamelabel_Internalname = sPrefix+"NAMELABEL";
         edtavFriendlyname_Internalname = sPrefix+"vFRIENDLYNAME";
         lblSchedulelabel_Internalname = sPrefix+"SCHEDULELABEL";
         cmbavSchedule_Internalname = sPrefix+"vSCHEDULE";
         edtavCurrentschedule_Internalname = sPrefix+"vCURRENTSCHEDULE";
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         edtavGenexus_Internalname = sPrefix+"vGENEXUS";
         cmbavGenexusinstallation_Internalname = sPrefix+"vGENEXUSINSTALLATION";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         chkavDeploytocloud_Internalname = sPrefix+"vDEPLOYTOCLOUD";
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7";
         chkavRuntests_Internalname = sPrefix+"vRUNTESTS";
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5";
         chkavForcerebuild_Internalname = sPrefix+"vFORCEREBUILD";
         bttAdvancedbutton_Internalname = sPrefix+"ADVANCEDBUTTON";
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13";
         edtavMsbuild_Internalname = sPrefix+"vMSBUILD";
         cmbavMsbuildinstallation_Internalname = sPrefix+"vMSBUILDINSTALLATION";
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15";
         edtavSqlserver_Internalname = sPrefix+"vSQLSERVER";
         cmbavSqlinstance_Internalname = sPrefix+"vSQLINSTANCE";
         tblAdvancedtabledetail_Internalname = sPrefix+"ADVANCEDTABLEDETAIL";
         tblAdvancedtable_Internalname = sPrefix+"ADVANCEDTABLE";
         bttCancelbutton_Internalname = sPrefix+"CANCELBUTTON";
         bttConfirmbutton_Internalname = sPrefix+"CONFIRMBUTTON";
         tblTable2_Internalname = sPrefix+"TABLE2";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets the control look to defaults: every visibility and enabled flag to 1, button
      /// classes empty, confirm caption "Create". It is called at the start of INITWEB, getresponse
      /// and a component's PA8V2, so every request starts from these values before the Start
      /// routines hide or lock controls.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         chkavForcerebuild.Caption = "";
         chkavRuntests.Caption = "";
         chkavDeploytocloud.Caption = "";
         cmbavSqlinstance_Jsonclick = "";
         edtavSqlserver_Jsonclick = "";
         cmbavMsbuildinstallation_Jsonclick = "";
         edtavMsbuild_Jsonclick = "";
         bttAdvancedbutton_Visible = 1;
         cmbavGenexusinstallation_Jsonclick = "";
         edtavGenexus_Jsonclick = "";
         cmbavSchedule_Jsonclick = "";
         edtavFriendlyname_Jsonclick = "";
         cmbavEnvironment_Jsonclick = "";
         cmbavKbversion_Jsonclick = "";
         cmbavKbname_Jsonclick = "";
         lblKbnamelabel_Visible = 1;
         lblProjectlabel_Visible = 1;
         cmbavSqlinstance.Visible = 1;
         edtavSqlserver_Visible = 1;
         cmbavMsbuildinstallation.Visible = 1;
         edtavMsbuild_Visible = 1;
         cmbavGenexusinstallation.Visible = 1;
         edtavGenexus_Visible = 1;
         cmbavKbname.Visible = 1;
         chkavDeploytocloud.Enabled = 1;
         cmbavKbversion.Enabled = 1;
         cmbavKbname.Enabled = 1;
         tblAdvancedtable_Visible = 1;
         edtavCurrentschedule_Visible = 1;
         edtavName_Visible = 1;
         bttAdvancedbutton_Class = "";
         bttCancelbutton_Class = "";
         bttConfirmbutton_Class = "";
         bttConfirmbutton_Caption = context.GetMessage( "Create", "");
         tblAdvancedtabledetail_Visible = 1;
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
      /// Describes each server event to the client in two halves joined per event. iparms lists the
      /// variables and controls the client sends; entries marked hsh:true must match the signed
      /// tokens written by send_integrity_footer_hashes. oparms lists what the handler sends back.
      /// A handler that starts reading another variable needs an entry in its iparms and a hidden
      /// field or control carrying the value.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV61DeployToCloud',fld:'vDEPLOYTOCLOUD',pic:''},{av:'AV71RunTests',fld:'vRUNTESTS',pic:''},{av:'AV16ForceRebuild',fld:'vFORCEREBUILD',pic:''},{av:'AV50serverurl',fld:'vSERVERURL',pic:'',hsh:true},{av:'AV13credentials',fld:'vCREDENTIALS',pic:'',hsh:true},{av:'AV47ProviderSDT',fld:'vPROVIDERSDT',pic:'',hsh:true},{av:'AV75volunteer',fld:'vVOLUNTEER',pic:'',hsh:true},{av:'AV76applicationbaseurl',fld:'vAPPLICATIONBASEURL',pic:'',hsh:true},{av:'AV79sqlServerCredentials',fld:'vSQLSERVERCREDENTIALS',pic:'',hsh:true}]") ;
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'ADVANCED'","{handler:'E178V1',iparms:[{av:'tblAdvancedtabledetail_Visible',ctrl:'ADVANCEDTABLEDETAIL',prop:'Visible'}]");
         setEventMetadata("'ADVANCED'",",oparms:[{av:'tblAdvancedtabledetail_Visible',ctrl:'ADVANCEDTABLEDETAIL',prop:'Visible'}]}");
         setEventMetadata("'CANCELACTION'","{handler:'E128V2',iparms:[]");
         setEventMetadata("'CANCELACTION'",",oparms:[]}");
         setEventMetadata("VKBNAME.CONTROLVALUECHANGED","{handler:'E138V2',iparms:[{av:'cmbavKbname'},{av:'AV32kbname',fld:'vKBNAME',pic:''},{av:'cmbavKbversion'},{av:'AV34kbversion',fld:'vKBVERSION',pic:''}]");
         setEventMetadata("VKBNAME.CONTROLVALUECHANGED",",oparms:[{av:'AV17friendlyname',fld:'vFRIENDLYNAME',pic:''},{av:'cmbavKbversion'},{av:'AV34kbversion',fld:'vKBVERSION',pic:''},{av:'cmbavEnvironment'},{av:'AV15environment',fld:'vENVIRONMENT',pic:''}]}");
         setEventMetadata("VKBVERSION.CONTROLVALUECHANGED","{handler:'E148V2',iparms:[{av:'cmbavKbversion'},{av:'AV34kbversion',fld:'vKBVERSION',pic:''}]");
         setEventMetadata("VKBVERSION.CONTROLVALUECHANGED",",oparms:[{av:'cmbavEnvironment'},{av:'AV15environment',fld:'vENVIRONMENT',pic:''}]}");
         // 'ADDPROJECT' receives every form field plus the hidden state fields, because E158V2
         // rebuilds the whole property set from them; it returns the values it may compute for a
         // new project.
         setEventMetadata("'ADDPROJECT'","{handler:'E158V2',iparms:[{av:'cmbavKbname'},{av:'AV32kbname',fld:'vKBNAME',pic:''},{av:'AV6ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV41name',fld:'vNAME',pic:''},{av:'AV17friendlyname',fld:'vFRIENDLYNAME',pic:''},{av:'cmbavKbversion'},{av:'AV34kbversion',fld:'vKBVERSION',pic:''},{av:'cmbavEnvironment'},{av:'AV15environment',fld:'vENVIRONMENT',pic:''},{av:'cmbavSchedule'},{av:'AV49schedule',fld:'vSCHEDULE',pic:''},{av:'AV56currentschedule',fld:'vCURRENTSCHEDULE',pic:''},{av:'AV50serverurl',fld:'vSERVERURL',pic:'',hsh:true},{av:'AV13credentials',fld:'vCREDENTIALS',pic:'',hsh:true},{av:'AV47ProviderSDT',fld:'vPROVIDERSDT',pic:'',hsh:true},{av:'AV61DeployToCloud',fld:'vDEPLOYTOCLOUD',pic:''},{av:'AV36localKBPath',fld:'vLOCALKBPATH',pic:''},{av:'AV37localKbVersion',fld:'vLOCALKBVERSION',pic:''},{av:'AV75volunteer',fld:'vVOLUNTEER',pic:'',hsh:true},{av:'AV60creator',fld:'vCREATOR',pic:''},{av:'AV76applicationbaseurl',fld:'vAPPLICATIONBASEURL',pic:'',hsh:true},{av:'AV18genexus',fld:'vGENEXUS',pic:''},{av:'AV16ForceRebuild',fld:'vFORCEREBUILD',pic:''},{av:'AV39msbuild',fld:'vMSBUILD',pic:''},{av:'AV51sqlServer',fld:'vSQLSERVER',pic:''},{av:'AV79sqlServerCredentials',fld:'vSQLSERVERCREDENTIALS',pic:'',hsh:true},{av:'AV38localsettings',fld:'vLOCALSETTINGS',pic:''},{av:'AV71RunTests',fld:'vRUNTESTS',pic:''},{av:'AV35KnowledgeBase',fld:'vKNOWLEDGEBASE',pic:''}]");
         setEventMetadata("'ADDPROJECT'",",oparms:[{av:'cmbavSchedule'},{av:'AV49schedule',fld:'vSCHEDULE',pic:''},{av:'AV36localKBPath',fld:'vLOCALKBPATH',pic:''},{av:'AV37localKbVersion',fld:'vLOCALKBVERSION',pic:''},{av:'AV38localsettings',fld:'vLOCALSETTINGS',pic:''},{av:'AV60creator',fld:'vCREATOR',pic:''},{av:'AV35KnowledgeBase',fld:'vKNOWLEDGEBASE',pic:''}]}");
      }

      /// <summary>
      /// Flushes the buffered output; the context's connections are closed only by an instance that
      /// created its own context (IsMain).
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
      /// Gives every field its empty or new-object value before use. The provider, project and
      /// collection objects are created here so the Start subroutines can call methods on them
      /// without null checks. The two message lists used to swap the context's list in the
      /// component entry points are also created here.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV35KnowledgeBase = "";
         wcpOAV6ProjectName = "";
         wcpOAV9BuildId = "";
         wcpOAV8TrnMode = "";
         AV47ProviderSDT = new SdtProviderSDT(context);
         gxfirstwebparm = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV50serverurl = "";
         AV13credentials = "";
         AV75volunteer = "";
         AV76applicationbaseurl = "";
         AV79sqlServerCredentials = "";
         GXKey = "";
         AV36localKBPath = "";
         AV37localKbVersion = "";
         AV60creator = "";
         AV38localsettings = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV32kbname = "";
         AV34kbversion = "";
         AV15environment = "";
         AV49schedule = "";
         AV66GeneXusInstallation = "";
         AV69MSBuildInstallation = "";
         AV72SQLInstance = "";
         AV41name = "";
         AV17friendlyname = "";
         AV56currentschedule = "";
         AV18genexus = "";
         AV39msbuild = "";
         AV51sqlServer = "";
         AV44Properties = new PrireNor();
         AV42ProjectEO = new SdtProjectEO(context);
         AV26GXWebConfig = new SdtGxWebconfig(context);
         AV11ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV43ProjectEONew = new SdtProjectEO(context);
         AV14DefaultsEO = new SdtDefaultsEO(context);
         AV45PropertiesOld = new PrireNor();
         AV63GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV62GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV64GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV48ResultEO = new SdtResultEO(context);
         AV10Component = "";
         AV55Window = new GXWindow();
         GxContext = new SdtGxContext(context);
         GxKBVersionCurrent = new SdtGxKbVersion(context);
         GxKBVersionCollection = new GXExternalCollection<SdtGxKbVersion>( context, "SdtGxKbVersion", "Jalnora.NormeTra");
         GxKBVersion = new SdtGxKbVersion(context);
         AV81GXV2 = new GXExternalCollection<SdtGxEnvironment>( context, "SdtGxEnvironment", "Jalnora.NormeTra");
         GxEnvironment = new SdtGxEnvironment(context);
         AV33KBs = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
         GXt_SdtGxContext2 = new SdtGxContext(context);
         AV31kb = new SdtCatalogData(context);
         AV46ProviderId = "";
         GXt_char1 = "";
         AV7ProviderEO = new SdtProviderEO(context);
         AV27jenkins = "";
         AV67GeneXusInstallations = new GXExternalCollection<SdtGeneXusEO>( context, "SdtGeneXusEO", "Jalnora.NormeTra");
         AV59ProviderUrl = "";
         AV65GeneXusEO = new SdtGeneXusEO(context);
         AV70MSBuildInstallations = new GXExternalCollection<SdtMSBuildEO>( context, "SdtMSBuildEO", "Jalnora.NormeTra");
         AV68MSBuildEO = new SdtMSBuildEO(context);
         AV74SQLInstances = new GXExternalCollection<SdtSQLInstanceEO>( context, "SdtSQLInstanceEO", "Jalnora.NormeTra");
         AV73SQLInstanceEO = new SdtSQLInstanceEO(context);
         AV5ContinuousIntegrationScheduleSDT = new GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem>( context, "ContinuousIntegrationScheduleSDTItem", "Jalnora.NormeTra");
         AV12ContinuousIntegrationScheduleSDTItem = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         sStyleString = "";
         lblProjectlabel_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblKbnamelabel_Jsonclick = "";
         lblVersionlabel_Jsonclick = "";
         lblEnvironmentlabel_Jsonclick = "";
         lblNamelabel_Jsonclick = "";
         lblSchedulelabel_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttAdvancedbutton_Jsonclick = "";
         bttCancelbutton_Jsonclick = "";
         bttConfirmbutton_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV35KnowledgeBase = "";
         sCtrlAV6ProjectName = "";
         sCtrlAV9BuildId = "";
         sCtrlAV8TrnMode = "";
      }

      /// <summary>
      /// Set to 1 by getresponse so INITWEB does not parse request parameters again.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 for a "dyncomponent" request; it stops webExecute from throwing and makes
      /// componentprepare skip the full INITWEB.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 only inside WCStart; START8V2 lets a component run STRUP8V0 only while it is being
      /// drawn.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set to 1 once STRUP8V0 has run, so Start runs at most once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set to 1 at the end of PA8V2 so its setup runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 1 when rendered through getresponse, which removes the zero-opacity body style.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Visibility of the advanced-detail table; sent to the client as a hidden field and changed
      /// by the client 'ADVANCED' handler.
      /// </summary>
      private int tblAdvancedtabledetail_Visible ;
      private int lblProjectlabel_Visible ;
      private int edtavName_Visible ;
      private int edtavCurrentschedule_Visible ;
      private int bttAdvancedbutton_Visible ;
      private int tblAdvancedtable_Visible ;
      private int lblKbnamelabel_Visible ;
      private int AV80GXV1 ;
      private int AV82GXV3 ;
      private int AV83GXV4 ;
      private int edtavGenexus_Visible ;
      private int AV84GXV5 ;
      private int edtavMsbuild_Visible ;
      private int AV85GXV6 ;
      private int edtavSqlserver_Visible ;
      private int AV86GXV7 ;
      private int AV87GXV8 ;
      private int idxLst ;
      private long AV58VersionId ;
      private string AV35KnowledgeBase ;
      private string AV9BuildId ;
      private string AV8TrnMode ;
      /// <summary>
      /// Previous parameter values posted back in the wcpO hidden fields; componentprepare compares
      /// them with the incoming parameters to detect a changed instance.
      /// </summary>
      private string wcpOAV35KnowledgeBase ;
      private string wcpOAV9BuildId ;
      private string wcpOAV8TrnMode ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Prefix of every control id and hidden field of this instance; empty for a top-level page,
      /// the component plus subfile prefixes for an embedded one.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string AV50serverurl ;
      private string AV13credentials ;
      private string AV75volunteer ;
      private string AV76applicationbaseurl ;
      private string AV79sqlServerCredentials ;
      private string GXKey ;
      private string AV36localKBPath ;
      private string AV37localKbVersion ;
      private string AV60creator ;
      private string AV38localsettings ;
      private string GX_FocusControl ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavName_Internalname ;
      private string AV32kbname ;
      private string cmbavKbname_Internalname ;
      private string AV34kbversion ;
      private string cmbavKbversion_Internalname ;
      private string AV15environment ;
      private string cmbavEnvironment_Internalname ;
      private string AV49schedule ;
      private string cmbavSchedule_Internalname ;
      private string AV66GeneXusInstallation ;
      private string cmbavGenexusinstallation_Internalname ;
      private string AV69MSBuildInstallation ;
      private string cmbavMsbuildinstallation_Internalname ;
      private string AV72SQLInstance ;
      private string cmbavSqlinstance_Internalname ;
      private string AV41name ;
      private string AV17friendlyname ;
      private string edtavFriendlyname_Internalname ;
      private string AV56currentschedule ;
      private string edtavCurrentschedule_Internalname ;
      private string AV18genexus ;
      private string edtavGenexus_Internalname ;
      private string chkavDeploytocloud_Internalname ;
      private string chkavRuntests_Internalname ;
      private string chkavForcerebuild_Internalname ;
      private string AV39msbuild ;
      private string edtavMsbuild_Internalname ;
      private string AV51sqlServer ;
      private string edtavSqlserver_Internalname ;
      private string bttConfirmbutton_Caption ;
      private string bttConfirmbutton_Internalname ;
      private string lblProjectlabel_Internalname ;
      private string bttConfirmbutton_Class ;
      private string bttCancelbutton_Class ;
      private string bttCancelbutton_Internalname ;
      private string bttAdvancedbutton_Class ;
      private string bttAdvancedbutton_Internalname ;
      private string tblAdvancedtable_Internalname ;
      private string lblKbnamelabel_Internalname ;
      private string AV10Component ;
      private string tblAdvancedtabledetail_Internalname ;
      private string AV46ProviderId ;
      /// <summary>
      /// Scratch holder for string out parameters, seeded with the target's current value and
      /// copied back after each call.
      /// </summary>
      private string GXt_char1 ;
      private string AV27jenkins ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string lblProjectlabel_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string lblKbnamelabel_Jsonclick ;
      private string cmbavKbname_Jsonclick ;
      private string lblVersionlabel_Internalname ;
      private string lblVersionlabel_Jsonclick ;
      private string cmbavKbversion_Jsonclick ;
      private string lblEnvironmentlabel_Internalname ;
      private string lblEnvironmentlabel_Jsonclick ;
      private string cmbavEnvironment_Jsonclick ;
      private string lblNamelabel_Internalname ;
      private string lblNamelabel_Jsonclick ;
      private string edtavFriendlyname_Jsonclick ;
      private string lblSchedulelabel_Internalname ;
      private string lblSchedulelabel_Jsonclick ;
      private string cmbavSchedule_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtavGenexus_Jsonclick ;
      private string cmbavGenexusinstallation_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string bttAdvancedbutton_Jsonclick ;
      private string tblTable2_Internalname ;
      private string bttCancelbutton_Jsonclick ;
      private string bttConfirmbutton_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavMsbuild_Jsonclick ;
      private string cmbavMsbuildinstallation_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtavSqlserver_Jsonclick ;
      private string cmbavSqlinstance_Jsonclick ;
      private string sCtrlAV35KnowledgeBase ;
      private string sCtrlAV6ProjectName ;
      private string sCtrlAV9BuildId ;
      private string sCtrlAV8TrnMode ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV61DeployToCloud ;
      private bool AV71RunTests ;
      private bool AV16ForceRebuild ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by a subroutine that has asked the page to return to its caller; callers of the S
      /// subroutines stop when they see it.
      /// </summary>
      private bool returnInSub ;
      private bool AV54visibleTable ;
      /// <summary>
      /// The project name parameter; a non-blank value switches the Start routine to edit mode and
      /// the save to the "ModifyProject" permission.
      /// </summary>
      private string AV6ProjectName ;
      private string wcpOAV6ProjectName ;
      private string AV59ProviderUrl ;
      private GXWebForm Form ;
      private SdtContinuousIntegration_Provider AV11ContinuousIntegration_Provider ;
      private SdtProjectEO AV42ProjectEO ;
      private SdtGxWebconfig AV26GXWebConfig ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavKbname ;
      private GXCombobox cmbavKbversion ;
      private GXCombobox cmbavEnvironment ;
      private GXCombobox cmbavSchedule ;
      private GXCombobox cmbavGenexusinstallation ;
      private GXCheckbox chkavDeploytocloud ;
      private GXCheckbox chkavRuntests ;
      private GXCheckbox chkavForcerebuild ;
      private GXCombobox cmbavMsbuildinstallation ;
      private GXCombobox cmbavSqlinstance ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> AV5ContinuousIntegrationScheduleSDT ;
      private GXExternalCollection<SdtGeneXusEO> AV67GeneXusInstallations ;
      private GXExternalCollection<SdtMSBuildEO> AV70MSBuildInstallations ;
      private GXExternalCollection<SdtSQLInstanceEO> AV74SQLInstances ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV62GAMError ;
      private GXExternalCollection<SdtGxKbVersion> GxKBVersionCollection ;
      private GXExternalCollection<SdtGxEnvironment> AV81GXV2 ;
      private GXBaseCollection<SdtCatalogData> AV33KBs ;
      /// <summary>
      /// Project properties as key/value text, filled from provider defaults or the project's JSON
      /// and rebuilt from the form on save.
      /// </summary>
      private PrireNor AV44Properties ;
      private PrireNor AV45PropertiesOld ;
      private GXWindow AV55Window ;
      private SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem AV12ContinuousIntegrationScheduleSDTItem ;
      private SdtProviderEO AV7ProviderEO ;
      private SdtResultEO AV48ResultEO ;
      private SdtDefaultsEO AV14DefaultsEO ;
      private SdtProjectEO AV43ProjectEONew ;
      private SdtGeneXusEO AV65GeneXusEO ;
      private SdtMSBuildEO AV68MSBuildEO ;
      private SdtSQLInstanceEO AV73SQLInstanceEO ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV63GAMSession ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV64GAMUser ;
      /// <summary>
      /// Knowledge base context re-read after each contextget call; S162, S172, S182 and S202 each
      /// read it fresh instead of trusting an earlier copy.
      /// </summary>
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext2 ;
      private SdtGxKbVersion GxKBVersionCurrent ;
      private SdtGxKbVersion GxKBVersion ;
      private SdtGxEnvironment GxEnvironment ;
      private SdtCatalogData AV31kb ;
      /// <summary>
      /// Provider data parsed from the provider's JSON; it is one of the signed values and its URL
      /// is stored under the "jenkins" property key.
      /// </summary>
      private SdtProviderSDT AV47ProviderSDT ;
   }

}
