/*
 * Serves a web page that signs a user into the workflow engine and then shows one workflow panel,
 * chosen by the menu request parameter, in a single embedded component slot named W0006. A request
 * enters through webExecute, execute or getresponse. INITWEB reads menu, parm, parmUsrCod and
 * parmUsrPwd, and the Start, Refresh and Load events then run in that order. Start resolves
 * credentials from the parameters or the session, then either checks the handle stored under
 * GXflowUsrSH or connects anew, and records failures in the session under GXFlowError. Refresh
 * maps the menu value to a component, creating it only when it differs from the one already held,
 * and redraws it on ajax requests. Rendering writes the form with signed hidden copies of the
 * parameters and the page scripts, and PA0P2 makes sure the GX_SESSION_ID cookie exists and
 * decrypts GXKey from it.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
namespace GXflow.Programs {
   /// <summary>
   /// Web page class; implementing IRequiresSessionState makes the ASP.NET runtime load session
   /// state for each request, and the Start routines read and write session keys such as
   /// GXflowUsrSH, WorkflowUser, GXFlowReady and GXFlowError.
   /// </summary>
   public class wfentrypoint : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Process-wide caches of three configuration keys, shared by every instance of the page.
      /// Null means the key has not been read yet. After the first read, each field holds either
      /// the configured value or its fallback, so later instances skip the Config lookup.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Name of the data store bound to dsDefault. It is the GXflowDataStore setting, or "Default"
      /// when the key is absent. Both constructors read it, so the value cached on first use
      /// applies to every later page in the process.
      /// </summary>
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Database schema from the GXflowDBSchema setting. An absent key yields an empty string,
      /// which GXflowDBSchemaPrefix treats as meaning no schema.
      /// </summary>
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Value of the GXflowDeclareRI setting, or an empty string when the key is absent; note that
      /// the cached field name differs in letter case from the config key it reads.
      /// </summary>
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema qualifier for object names: a schema of wf gives "wf.", and an empty schema gives
      /// an empty prefix. Callers can therefore always concatenate the result in front of a name.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }


		/// <summary>
		/// Constructor for a top-level request. It creates its own context, loads every configured
		/// data store, and binds GAM plus the configured workflow store. It also marks the page as
		/// main, so cleanup closes the connections this context opened. The default theme is set
		/// here and set again in initialize_properties on each render.
		/// </summary>
		public wfentrypoint( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for running inside another object's context. The caller's context and data
      /// stores are reused, and IsMain stays false, so cleanup leaves the shared connections open
      /// for the caller.
      /// </summary>
      public wfentrypoint( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Programmatic entry that takes the four page parameters. The values are copied into the
      /// page variables, the full web pipeline runs, and the password is copied back out through
      /// the ref argument. INITWEB can overwrite these variables from the request's own parameters
      /// on a plain page request, so the returned password may differ from the one passed in.
      /// </summary>
      public void execute( string aP0_menu ,
                           string aP1_parm ,
                           string aP2_parmUsrCod ,
                           ref string aP3_parmUsrPwd )
      {
         this.AV8menu = aP0_menu;
         this.AV10parm = aP1_parm;
         this.AV11parmUsrCod = aP2_parmUsrCod;
         this.AV12parmUsrPwd = aP3_parmUsrPwd;
         ExecutePrivate();
         aP3_parmUsrPwd=this.AV12parmUsrPwd;
      }

      /// <summary>
      /// Marks the page as dynamic rather than static and runs the whole pipeline; execute relies
      /// on this to render with the variables it has just set.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the request's positional parameters and settles the ajax mode before any event runs.
      /// URL parsing happens only while nGotPars is 0; getresponse sets it to 1. A failed ajax
      /// signature check sets GxWebError to 1 and returns early. That value later stops
      /// ExecuteStartEvent from running the Start phase and stops RenderHtmlContent from writing
      /// the body.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "menu");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may carry an encrypted ajax marker, so it is decrypted before
            // the comparisons below. The raw value is kept in gxfirstwebparm_bkp because a plain
            // page request needs the undecrypted menu text.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // For single-page-app requests, JavaScript output is switched off while parameters are
            // processed. It is switched back on at the end only if toggleJsOutput recorded that it
            // was on to begin with.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dyncall request is handed to dyncall with the next parameter. It ends INITWEB
            // without reading the page parameters or pushing the current URL.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // Partial and full ajax event posts re-read the first parameter once the call has been
            // validated. Their variable values arrive as the hidden vMENU, vPARM and vPARMUSRCOD
            // inputs that InitializeDynEvents lists for REFRESH, not through the URL branch below.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "menu") ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "menu") ;
            }
            else
            {
               // A plain request is still validated, with IsValidAjaxCall(false). The backup then
               // restores the undecrypted first parameter, so it is taken verbatim as the menu
               // value.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only non-ajax requests assign the page variables from the URL. Each value except the
            // password is paired with a hidden gxhash_ token signed over its right-trimmed,
            // formatted text. InitializeDynEvents marks these same three fields hsh:true.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV8menu = gxfirstwebparm;
               AssignAttri("", false, "AV8menu", AV8menu);
               GxWebStd.gx_hidden_field( context, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8menu, "")), context));
               // When the first parameter is viewer, only the menu is taken from the request.
               // parm, parmUsrCod and parmUsrPwd keep whatever they already held, for example the
               // values passed to execute or setparameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV10parm = GetPar( "parm");
                  AssignAttri("", false, "AV10parm", AV10parm);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10parm, "")), context));
                  AV11parmUsrCod = GetPar( "parmUsrCod");
                  AssignAttri("", false, "AV11parmUsrCod", AV11parmUsrCod);
                  // The user code token is computed with the @! picture. That picture matches the
                  // one declared for vPARMUSRCOD in InitializeDynEvents, so every place that signs
                  // this value must format it the same way.
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11parmUsrCod, "@!")), context));
                  AV12parmUsrPwd = GetPar( "parmUsrPwd");
                  AssignAttri("", false, "AV12parmUsrPwd", AV12parmUsrPwd);
               }
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // When the client lacks local storage, the current URL is pushed on the server side. This
         // runs on every request that reaches this point, whether or not the parameters were
         // parsed.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request pipeline: objects and defaults are initialized, then INITWEB reads the
      /// parameters. For anything but a dynamic ajax call, the empty master page is loaded and
      /// given this page as its data area; running it drives the page's events and rendering.
      /// cleanup runs last on every normal path, including the early error exits from INITWEB.
      /// </summary>
      public override void webExecute()
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created from its class name through ClassLoader, so renaming
            // wfemptymasterpage or its namespace breaks the lookup at run time, not at build time.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wfemptymasterpage", "GXflow.Programs.wfemptymasterpage", new Object[]{context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GeneXus.Http.GXMasterPage)MasterPageObj).webExecute();
            // After an ajax request without errors, the response body is the JSON built during
            // event processing. If an event asked for a redirect, the headers are written instead
            // and the redirect is sent along with the queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
                  // wjLoc holds the target requested during the events; START0P2 clears it at the
                  // start of the request, so any value here was set by this request.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Start hook of the page lifecycle. PA0P2 prepares the cookie and controls, and the Start
      /// phase runs only for non-ajax requests that passed the parameter checks. The return value
      /// is 1 for an ajax call and 0 for a normal request.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0P2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0P2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the document head and the opening body and form tags. For single-page-app requests,
      /// the title and the raw header HTML are bracketed by enableOutput and disableOutput, so
      /// those two parts are written even when the rest of the head is not.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
         enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
         disableOutput();
         }
         // sDynURL is set only by getresponse. When it is present, a BASE element makes relative
         // links in the wrapped output resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master-page styles are added only when nGXWrapped is not 1, that is, not while
         // getresponse is driving the page.
         if ( ! ( nGXWrapped == 1 ) )
         {
         MasterPageObj.master_styles();
         }
         CloseStyles();
         // The extra json2.js script goes only to browser types 1 and 5 that report exactly
         // version 7.0. Every browser gets jquery, gxgral and gxcfg.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( GeneXus.Utils.StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 186136), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186136), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186136), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
         enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
         disableOutput();
         }
         // The body declares no Enter handling, which is consistent with HasEnterEvent returning
         // false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( GeneXus.Utils.StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Body colours come from the form properties set in initialize_properties, Backcolor
         // 0xFFFFFF and Textcolor 0. When the page is not wrapped, opacity 0 is appended so the
         // body starts invisible. A non-blank Background adds a background-image after the colour
         // rules.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url("+context.convertURL( Form.Background)+")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         {
            context.WriteHtmlText( FormProcess+">") ;
         }
         context.skipLines(1);
         // The form posts back to this same page. Its URL carries all four parameters,
         // right-trimmed and URL-encoded, in the order menu, parm, parmUsrCod, parmUsrPwd. This is
         // the same link GetSelfLink builds, so a post repeats the parameters the page was opened
         // with.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("wfentrypoint.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8menu)),UrlEncode(StringUtil.RTrim(AV10parm)),UrlEncode(StringUtil.RTrim(AV11parmUsrCod)),UrlEncode(StringUtil.RTrim(AV12parmUsrPwd))}, new string[] {"menu","parm","parmUsrCod","parmUsrPwd"}) +"\">") ;
         // Empty event fields that the client fills in before a post. EVT0P2 reads _EventName,
         // _EventGridId and _EventRowId back to decide which handler runs.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Records whether JavaScript output is on, then turns it off for single-page-app
         // requests. The state is captured afresh here because INITWEB's own save and restore has
         // already completed.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the current menu, parm and user code values together with their signed gxhash_
      /// tokens. It then refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server
      /// key. Refresh calls this in full-ajax mode so the client receives the current signed
      /// values.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "vPARM", AV10parm);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10parm, "")), context));
         GxWebStd.gx_hidden_field( context, "vMENU", StringUtil.RTrim( AV8menu));
         GxWebStd.gx_hidden_field( context, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8menu, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARMUSRCOD", AV11parmUsrCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11parmUsrCod, "@!")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Hidden fields written just before the form closes. Besides the signed menu, parm and user
      /// code fields, the password goes out as vPARMUSRPWD, right-trimmed and with no gxhash_
      /// token. It is therefore not among the hashed inputs InitializeDynEvents declares for
      /// REFRESH.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vPARM", AV10parm);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10parm, "")), context));
         GxWebStd.gx_hidden_field( context, "vMENU", StringUtil.RTrim( AV8menu));
         GxWebStd.gx_hidden_field( context, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8menu, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARMUSRCOD", AV11parmUsrCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11parmUsrCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vPARMUSRPWD", StringUtil.RTrim( AV12parmUsrPwd));
      }

      /// <summary>
      /// Closes the page. Hidden values, the focus control, the ajax encryption key, the security
      /// token, component objects, server commands and state are all written before &lt;/form&gt;,
      /// because only inputs inside the form are posted back. The scripts follow after the closing
      /// tag.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For single-page-app requests, the closing form tag is suppressed and output is turned
         // back on for the scripts that follow.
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
         // The embedded component's own scripts are added after this page's scripts. initialize
         // sets WebComp_Wcpanel to a GXNullWebComponent, so the field is non-null from then on.
         if ( (Object)(WebComp_Wcpanel) != null )
         {
            WebComp_Wcpanel.componentjscripts();
         }
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");") ;
         // Date, time, number and storage settings are sent to the client script only on full page
         // loads; single-page-app requests send only the language code.
         if ( ! context.isSpaRequest( ) )
         {
            context.WriteHtmlText( "gx.setDateFormat(\"" + context.GetLanguageProperty( "date_fmt") + "\");") ;
            context.WriteHtmlText( "gx.setTimeFormat(" + context.GetLanguageProperty( "time_fmt") + ");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\"" + context.GetLanguageProperty( "decimal_point") + "\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\"" + context.GetLanguageProperty( "thousand_sep") + "\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+1+";") ;
         }
         context.WriteHtmlText( "</script>") ;
      }

      /// <summary>
      /// Wraps the page body in a div whose class is the form class plus -fx. For example,
      /// Form.Class "Form" gives "gx-ct-body Form-fx", and a blank class gives "gx-ct-body
      /// form-horizontal Form-fx". WE0P2 then refreshes and draws inside it. Nothing is written for
      /// ajax calls or after a parameter error.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE0P2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT0P2( ) ;
      }

      /// <summary>
      /// The page defines no Enter event, which matches data-HasEnter="false" on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return (Form) ;
      }

      /// <summary>
      /// Link back to this page carrying the current four parameters. It lists them in the same
      /// order as the form action, so both produce the same URL.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("wfentrypoint.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8menu)),UrlEncode(StringUtil.RTrim(AV10parm)),UrlEncode(StringUtil.RTrim(AV11parmUsrCod)),UrlEncode(StringUtil.RTrim(AV12parmUsrPwd))}, new string[] {"menu","parm","parmUsrCod","parmUsrPwd"}) ;
      }

      public override string GetPgmname( )
      {
         return "WFEntryPoint" ;
      }

      public override string GetPgmdesc( )
      {
         return context.GetMessage( "Entry Point", "") ;
      }

      /// <summary>
      /// Draws the page layout: the message list, four nested divs (section, MAINTABLE, row,
      /// col-xs-12) and the W0006 component wrapper. wbLoad turns true at the end, so a second call
      /// in the same request writes nothing. In wrapped mode it also writes the head and opening
      /// form tag itself, because getresponse never goes through the master page.
      /// </summary>
      protected void WB0P0( )
      {
         // Ajax requests get no layout HTML; for them, the component redraw happens inside E120P2.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            /* Content placeholder */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "start", "top", " data-gx-base-lib=\"none\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "start", "top", "", "", "div");
            // Full-ajax responses skip the wrapper. On other requests, the hidden W0006 field
            // carries the current component name, so the next post tells EVT0P2 which component
            // the client holds.
            if ( ! isFullAjaxMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "W0006"+"", StringUtil.RTrim( WebComp_Wcpanel_Component));
               context.WriteHtmlText( "<div") ;
               GxWebStd.ClassAttribute( context, "gxwebcomponent");
               context.WriteHtmlText( " id=\"gxHTMLWrpW0006\"") ;
               context.WriteHtmlText( ">") ;
               if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
               {
                  // OldWcpanel and the current component name are compared in lower case. When
                  // they differ, the component changed during this request, so its drawing is
                  // bracketed by ajax_rspStartCmp and ajax_rspEndCmp for the gxHTMLWrpW0006
                  // container.
                  if ( ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 ) )
                  {
                     context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
                  }
                  WebComp_Wcpanel.componentdraw();
                  if ( ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 ) )
                  {
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
               }
               context.WriteHtmlText( "</div>") ;
            }
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Set even when drawing was skipped because wbLoad was already true, which keeps later
         // calls in this request silent.
         wbLoad = true;
      }

      /// <summary>
      /// Start phase: it clears the render flags and the redirect state, adds the description meta
      /// tag, and runs STRUP0P0, which executes the Start event. Because wjLoc and nUserReturn are
      /// reset first, any redirect or return seen later was requested by this request's own events.
      /// </summary>
      protected void START0P2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_12-186136", 0) ;
            }
         }
         Form.Meta.addItem("description", context.GetMessage( "Entry Point", ""), 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP0P0( ) ;
      }

      /// <summary>
      /// Server-side handling of a request. Start always runs before any posted event is
      /// dispatched, so the session handle and user are settled before a component receives its
      /// event.
      /// </summary>
      protected void WS0P2( )
      {
         START0P2( ) ;
         EVT0P2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. Only POST requests that are not redirecting, have not requested
      /// a return and have no error are read. The first character of _EventName gives the kind: M
      /// is ignored, E is a page event, and W is an event for an embedded component. Every kind
      /// except M marks the request as handled.
      /// </summary>
      protected void EVT0P2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web events. */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The kind letter is removed from sEvt here, so the branches below see the
                     // name without its first character.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // Page events end with a dot. For example, EREFRESH. becomes REFRESH
                           // and runs the Refresh event. A name without the trailing dot is marked
                           // handled but runs nothing.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // RFR runs only the dynamic actions. START, REFRESH and LOAD run the
                              // dynamic actions first and then the matching user event.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E110P2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Refresh */
                                 E120P2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Load */
                                 E130P2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
                                    if ( ! Rfr0gs )
                                    {
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                        {
                           // Component events carry a four-digit component number after the W. For
                           // W0006EREFRESH., the leading W is already gone, 0006 parses to nCmpId
                           // 6, and EREFRESH. is forwarded to the component. Other numbers are
                           // ignored, since the page has only the W0006 slot.
                           sEvtType = StringUtil.Left( sEvt, 4);
                           sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                           if ( nCmpId == 6 )
                           {
                              OldWcpanel = cgiGet( "W0006");
                              // The posted W0006 field names the component the client holds. When
                              // that name differs from the current component, a component of that
                              // name is created and initialised, so the event reaches the same
                              // component the client rendered. An empty posted name leaves the
                              // current name empty, and then no event is forwarded.
                              if ( ( StringUtil.Len( OldWcpanel) == 0 ) || ( StringUtil.StrCmp(OldWcpanel, WebComp_Wcpanel_Component) != 0 ) )
                              {
                                 WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", OldWcpanel, new Object[] {context} );
                                 WebComp_Wcpanel.ComponentInit();
                                 WebComp_Wcpanel.Name = "OldWcpanel";
                                 WebComp_Wcpanel_Component = OldWcpanel;
                              }
                              if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
                              {
                                 WebComp_Wcpanel.componentprocess("W0006", "", sEvt);
                              }
                              // The current name is set to the posted one in every case, so the
                              // lower-case comparisons in E120P2 and WB0P0 start from what the
                              // client actually had.
                              WebComp_Wcpanel_Component = OldWcpanel;
                           }
                        }
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// End phase. Unless a redirect is already pending, Refresh runs with Rfr0gs set. The form is
      /// then closed only in wrapped mode, and only if Refresh did not itself request a redirect.
      /// </summary>
      protected void WE0P2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Pre-action setup, run once per instance and guarded by nDonePA. If the browser sent no
      /// GX_SESSION_ID cookie, one is set holding the encryption key encrypted with the server key.
      /// GXKey is then decrypted from the cookie value with that same server key.
      /// </summary>
      protected void PA0P2( )
      {
         if ( nDonePA == 0 )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // JavaScript output is suppressed around init_web_controls for single-page-app
            // requests. It is restored only if it was on before, the same pattern INITWEB uses.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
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
      /// Only on ajax requests are the dynamic actions and the before-start formulas rerun ahead of
      /// the Refresh event.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Refresh cycle started from WE0P2. It writes the integrity hashes, then runs RF0P2 for the
      /// Refresh and Load events and the drawing. In full-ajax mode it also sends the signed hidden
      /// values again.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0P2( ) ;
         if ( isFullAjaxMode( ) )
         {
            /* Send hidden variables. */
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// Runs Refresh, which picks and prepares the component, then starts that component, then
      /// runs Load and draws the layout. Both later steps are skipped when an event has requested a
      /// redirect or a return, so no HTML is drawn for a page that is leaving.
      /// </summary>
      protected void RF0P2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         /* Execute user event: Refresh */
         E120P2 ();
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentstart();
            }
         }
         // gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E130P2 ();
            WB0P0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes0P2( )
      {
      }

      protected void before_start_formulas( )
      {
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start routine of the Start phase. wbGlbDoneStart stays 0 while the Start event runs and
      /// becomes 1 after it. On POST, GXKey is re-read from the cookie; on other methods the
      /// dynamic actions run instead.
      /// </summary>
      protected void STRUP0P0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E110P2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event; the returnInSub check is the exit point for a Start subroutine
      /// that asks to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E110P2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: works out who the user is and obtains a workflow session. Parameter
      /// credentials are copied to the working variables, and CHECKPARAMETERS falls back to session
      /// values. The handle stored under GXflowUsrSH then decides the path: no handle means
      /// CALLCONNECT logs in; otherwise CHECKPWS validates the stored handle.
      /// </summary>
      protected void E110P2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV19UsrCod = AV11parmUsrCod;
         AssignAttri("", false, "AV19UsrCod", AV19UsrCod);
         AV20UsrPwd = AV12parmUsrPwd;
         AssignAttri("", false, "AV20UsrPwd", AV20UsrPwd);
         /* Execute user subroutine: 'CHECKPARAMETERS' */
         S112 ();
         if (returnInSub) return;
         AV21UsrSH = AV18Session.Get("GXflowUsrSH");
         AssignAttri("", false, "AV21UsrSH", AV21UsrSH);
         // The handle is right-trimmed before the comparison, so a value made only of spaces
         // counts as absent and leads to a fresh connect.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV21UsrSH), "") == 0 )
         {
            /* Execute user subroutine: 'CALLCONNECT' */
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            /* Execute user subroutine: 'CHECKPWS' */
            S132 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Refresh event: maps the menu value to the component shown in slot W0006. Each branch
      /// creates its component only when the current one differs, compared in lower case, so
      /// repeated refreshes reuse the same instance. The component is then marked just created,
      /// prepared with the W0006 prefix and any per-menu arguments, and bound. A menu value with no
      /// branch leaves the current component untouched.
      /// </summary>
      protected void E120P2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         // INBOX shows WFInbox with no extra arguments. OUTBOX and TASKS both show WFTasks and
         // differ only in the menu text passed as the third argument.
         if ( ( StringUtil.StrCmp(AV8menu, "INBOX") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFInbox")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFInbox";
               WebComp_Wcpanel_Component = "WFInbox";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            // bDynCreated_Wcpanel is set in every branch, so this redraw happens for every
            // full-ajax request and every ajax call. Its output replaces the gxHTMLWrpW0006
            // container.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "OUTBOX") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTasks")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftasks", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTasks";
               WebComp_Wcpanel_Component = "WFTasks";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               // componentbind receives one empty value for each argument after the first two
               // given to componentprepare. Here, three prepare arguments pair with one bind
               // value; INBOX's two pair with none.
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)"OUTBOX"});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "MY_PROCESSES") == 0 ) )
         {
            // MY_PROCESSES and PROCESSES share WFProcesses and pass their own menu name as the
            // third argument. Switching between them therefore keeps the instance but prepares it
            // again with a different argument.
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcesses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocesses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcesses";
               WebComp_Wcpanel_Component = "WFProcesses";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)"MY_PROCESSES"});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "MY_DOCUMENTS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDocuments")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdocuments", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDocuments";
               WebComp_Wcpanel_Component = "WFDocuments";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               // MY_DOCUMENTS and DOCUMENTS both use WFDocuments and pass AV8menu itself, which in
               // each branch equals the literal just matched.
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)AV8menu});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "DESKTOP_MYPREFERENCES") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUserPreference")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfuserpreference", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUserPreference";
               WebComp_Wcpanel_Component = "WFUserPreference";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "PROCESSES") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcesses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocesses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcesses";
               WebComp_Wcpanel_Component = "WFProcesses";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)"PROCESSES"});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "TASKS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTasks")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftasks", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTasks";
               WebComp_Wcpanel_Component = "WFTasks";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)"TASKS"});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "PROCESS_DEFINITIONS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessDefinitions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessdefinitions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessDefinitions";
               WebComp_Wcpanel_Component = "WFProcessDefinitions";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "CALENDARS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFCalendars")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfcalendars", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFCalendars";
               WebComp_Wcpanel_Component = "WFCalendars";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "PARTICIPANTS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUsers";
               WebComp_Wcpanel_Component = "WFUsers";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               // PARTICIPANTS and USERS both load WFUsers and pass the matched menu name, in the
               // same way as the document branches.
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)AV8menu});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "BUSINESS_EVENTS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFBusinessEvents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfbusinessevents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFBusinessEvents";
               WebComp_Wcpanel_Component = "WFBusinessEvents";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "DOCUMENTS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDocuments")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdocuments", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDocuments";
               WebComp_Wcpanel_Component = "WFDocuments";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)AV8menu});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "EVENTS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFEvents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfevents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFEvents";
               WebComp_Wcpanel_Component = "WFEvents";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "USERS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUsers";
               WebComp_Wcpanel_Component = "WFUsers";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)AV8menu});
               WebComp_Wcpanel.componentbind(new Object[] {(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "ROLES") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFRoles")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfroles", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFRoles";
               WebComp_Wcpanel_Component = "WFRoles";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "ORGANIZATIONAL_UNITS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFOrganizationalUnits")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wforganizationalunits", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFOrganizationalUnits";
               WebComp_Wcpanel_Component = "WFOrganizationalUnits";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFOrganizationalUnitDefinitions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wforganizationalunitdefinitions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFOrganizationalUnitDefinitions";
               WebComp_Wcpanel_Component = "WFOrganizationalUnitDefinitions";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "HISTORY") == 0 ) )
         {
            // HISTORY and WORK_WITH_DOCUMENTS both load WFCreatePopup. They are the only menus
            // that forward parm, giving four prepare arguments and two bind values.
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFCreatePopup")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfcreatepopup", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFCreatePopup";
               WebComp_Wcpanel_Component = "WFCreatePopup";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)AV8menu,(string)AV10parm});
               WebComp_Wcpanel.componentbind(new Object[] {(string)"",(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "WORK_WITH_DOCUMENTS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFCreatePopup")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfcreatepopup", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFCreatePopup";
               WebComp_Wcpanel_Component = "WFCreatePopup";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)"",(string)AV8menu,(string)AV10parm});
               WebComp_Wcpanel.componentbind(new Object[] {(string)"",(string)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "PROCESS_ANALYSIS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessAnalysis")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessanalysis", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessAnalysis";
               WebComp_Wcpanel_Component = "WFProcessAnalysis";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "PROCESS_PERFORMANCE") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessPerformance";
               WebComp_Wcpanel_Component = "WFProcessPerformance";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "TASK_ANALYSIS") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTaskAnalysis")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftaskanalysis", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTaskAnalysis";
               WebComp_Wcpanel_Component = "WFTaskAnalysis";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "TASK_PERFORMANCE") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTaskPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftaskperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTaskPerformance";
               WebComp_Wcpanel_Component = "WFTaskPerformance";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "TEAM_PERFORMANCE") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTeamPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfteamperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTeamPerformance";
               WebComp_Wcpanel_Component = "WFTeamPerformance";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         else if ( ( StringUtil.StrCmp(AV8menu, "MY_PERFORMANCE") == 0 ) )
         {
            bDynCreated_Wcpanel = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFMyPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfmyperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFMyPerformance";
               WebComp_Wcpanel_Component = "WFMyPerformance";
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
               WebComp_Wcpanel.componentprepare(new Object[] {(string)"W0006",(string)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcpanel ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               WebComp_Wcpanel.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
      }

      /// <summary>
      /// CHECKPWS: validates the stored session handle through pwfcsh, which returns the workflow
      /// user code and an error code. Error 9990 leads to a fresh connect, and any other positive
      /// code is recorded through CALLERROR. With no error, a different user named in the
      /// parameters forces a reconnect. Otherwise pwfsetsessions is called while the GXFlowReady
      /// session value reads as 0.
      /// </summary>
      protected void S132( )
      {
         /* 'CHECKPWS' Routine */
         returnInSub = false;
         // The error code travels through the scratch variable GXt_int1 and is copied back to
         // AV6error after the call; CALLCONNECT uses the same pattern.
         GXt_int1 = AV6error;
         new pwfcsh(context ).execute(  AV21UsrSH, out  AV5WFUsrCod, out  GXt_int1) ;
         AV6error = GXt_int1;
         AssignAttri("", false, "AV6error", StringUtil.LTrimStr( (decimal)(AV6error), 4, 0));
         if ( AV6error > 0 )
         {
            if ( AV6error == 9990 )
            {
               /* Execute user subroutine: 'CALLCONNECT' */
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               /* Execute user subroutine: 'CALLERROR' */
               S142 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // A blank parameter user accepts whoever owns the handle. Only a non-blank user code
            // that differs from the handle's user triggers CALLCONNECT.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19UsrCod)) && ( StringUtil.StrCmp(AV5WFUsrCod, AV19UsrCod) != 0 ) )
            {
               /* Execute user subroutine: 'CALLCONNECT' */
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               // GXFlowReady is read as a number. When it gives 0, sessions are set up with the
               // handle and the user code.
               AV16ready = (short)(NumberUtil.Val( AV18Session.Get("GXFlowReady"), "."));
               if ( AV16ready == 0 )
               {
                  new pwfsetsessions(context ).execute(  AV21UsrSH,  AV19UsrCod) ;
               }
            }
         }
      }

      /// <summary>
      /// CALLCONNECT: logs in and stores the new handle in AV21UsrSH. Setting 1070 selects the
      /// identity source: WINDOWS takes the user id reported by the platform, GAM fills a blank
      /// user code from the GAM user, and any other value keeps the code and password already
      /// found. pwfconnect returns the handle and an error code. A positive error is recorded
      /// through CALLERROR, and the data stores are committed in either case.
      /// </summary>
      protected void S122( )
      {
         /* 'CALLCONNECT' Routine */
         returnInSub = false;
         GXt_char2 = AV14prefValue;
         new pwfgetsetting(context ).execute(  1070, out  GXt_char2) ;
         AV14prefValue = GXt_char2;
         if ( StringUtil.StrCmp(AV14prefValue, "WINDOWS") == 0 )
         {
            AV19UsrCod = GXUtil.UserId( "", context, pr_default);
            AssignAttri("", false, "AV19UsrCod", AV19UsrCod);
            // Keeps only the text after the last backslash, at most 30 characters, so DOM\abc
            // becomes abc and a name without a backslash is kept from its start. The password is
            // cleared for this mode.
            AV13pos = (short)(StringUtil.StringSearchRev( AV19UsrCod, "\\", -1));
            AV13pos = (short)(AV13pos+1);
            AV19UsrCod = StringUtil.Substring( AV19UsrCod, AV13pos, 30);
            AssignAttri("", false, "AV19UsrCod", AV19UsrCod);
            AV20UsrPwd = "";
            AssignAttri("", false, "AV20UsrPwd", AV20UsrPwd);
         }
         else if ( StringUtil.StrCmp(AV14prefValue, "GAM") == 0 )
         {
            GXt_char2 = AV22GAMUsrCod;
            new pwfgetgamuser(context ).execute( out  GXt_char2) ;
            AV22GAMUsrCod = GXt_char2;
            // A GAM user never replaces a user code that came from the parameters or the session;
            // it only fills a blank one.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22GAMUsrCod)) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UsrCod)) )
               {
                  AV19UsrCod = AV22GAMUsrCod;
                  AssignAttri("", false, "AV19UsrCod", AV19UsrCod);
               }
            }
         }
         GXt_int1 = AV6error;
         // pwfconnect receives the user code, the password, the value 1 and true. It returns the
         // session handle in AV21UsrSH and the error code through GXt_int1.
         new pwfconnect(context ).execute(  AV19UsrCod,  AV20UsrPwd,  1,  StringUtil.StrToBool( "true"), out  AV21UsrSH, out  GXt_int1) ;
         AssignAttri("", false, "AV21UsrSH", AV21UsrSH);
         AV6error = GXt_int1;
         AssignAttri("", false, "AV6error", StringUtil.LTrimStr( (decimal)(AV6error), 4, 0));
         if ( AV6error > 0 )
         {
            /* Execute user subroutine: 'CALLERROR' */
            S142 ();
            if (returnInSub) return;
         }
         // The commit also runs after CALLERROR, because CALLERROR leaves returnInSub false and
         // the early return is not taken.
         context.CommitDataStores( "wfentrypoint", pr_default);
      }

      /// <summary>
      /// CHECKPARAMETERS: when no user code came in, the user and password are taken from session
      /// keys WorkflowUser and WorkflowPassword. Both keys are then removed, so those credentials
      /// serve a single Start. A non-blank parameter user code leaves the session keys in place.
      /// </summary>
      protected void S112( )
      {
         /* 'CHECKPARAMETERS' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UsrCod)) )
         {
            AV19UsrCod = AV18Session.Get("WorkflowUser");
            AssignAttri("", false, "AV19UsrCod", AV19UsrCod);
            AV20UsrPwd = AV18Session.Get("WorkflowPassword");
            AssignAttri("", false, "AV20UsrPwd", AV20UsrPwd);
            AV18Session.Remove("WorkflowUser");
            AV18Session.Remove("WorkflowPassword");
         }
      }

      /// <summary>
      /// CALLERROR: stores the error code as trimmed text in session key GXFlowError, so 12 is
      /// stored as "12". It does not stop the routine that called it.
      /// </summary>
      protected void S142( )
      {
         /* 'CALLERROR' Routine */
         returnInSub = false;
         AV18Session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV6error), 10, 0)));
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event; its only action is clearing returnInSub.
      /// </summary>
      protected void E130P2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Supplies the four parameters from an object array, with menu, parm, parmUsrCod and
      /// parmUsrPwd at positions 0 to 3. It runs a fresh initialize first and writes the same
      /// gxhash_ tokens INITWEB writes for a URL request.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV8menu = (string)getParm(obj,0);
         AssignAttri("", false, "AV8menu", AV8menu);
         GxWebStd.gx_hidden_field( context, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8menu, "")), context));
         AV10parm = (string)getParm(obj,1);
         AssignAttri("", false, "AV10parm", AV10parm);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10parm, "")), context));
         AV11parmUsrCod = (string)getParm(obj,2);
         AssignAttri("", false, "AV11parmUsrCod", AV11parmUsrCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11parmUsrCod, "@!")), context));
         AV12parmUsrPwd = (string)getParm(obj,3);
         AssignAttri("", false, "AV12parmUsrPwd", AV12parmUsrPwd);
      }

      /// <summary>
      /// Renders the page inside other output. The context message list is swapped for a local one
      /// and restored at the end. nGotPars is set to 1, the value under which INITWEB does not
      /// parse the URL. nGXWrapped is set to 1, which makes WB0P0 write the head and opening form
      /// and WE0P2 close the form. Output goes through the context, so the returned string is
      /// always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // SetWrapped(true) must be paired with SetWrapped(false) after cleanup so the shared
         // context returns to normal rendering.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0P2( ) ;
         WS0P2( ) ;
         WE0P2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then the component's themes when a component name is set, then
      /// each script listed on the form. For single-page-app requests, output is turned on while
      /// the scripts are added and turned off again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         if ( (Object)(WebComp_Wcpanel) != null )
         {
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentthemes();
            }
         }
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Jscriptsrc is walked from index 1 up to and including Count, so an empty list adds
         // nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552114293548", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Adds the language message script named from the lower-cased language code, so code ENG
      /// gives messages.eng.js, followed by this page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wfentrypoint.js", "?202552114293548", false, true);
      }

      protected void init_web_controls( )
      {
      }

      protected void init_default_properties( )
      {
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets the form defaults on each render: theme, internal names, empty header HTML and
      /// background, text colour 0, back colour 0xFFFFFF and a localized caption. JavaScript output
      /// is suppressed for single-page-app requests while these are set.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("GXflowDS", true);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "Entry Point", "");
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Declares the REFRESH ajax event. Its inputs vPARM, vMENU and vPARMUSRCOD are sent hashed,
      /// with their types and pictures, and its output is the WCPANEL control. The metadata is
      /// split across two calls whose strings join into one object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV10parm',fld:'vPARM',pic:'',hsh:true,type:'svchar'},{av:'AV8menu',fld:'vMENU',pic:'',hsh:true,type:'char'},{av:'AV11parmUsrCod',fld:'vPARMUSRCOD',pic:'@!',hsh:true,type:'svchar'}]");
         setEventMetadata("REFRESH",",oparms:[{ctrl:'WCPANEL'}]}");
      }

      /// <summary>
      /// Closes open cursors every time, but closes connections only when IsMain is true; a page
      /// built with a caller's context leaves those connections to the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets per-request state and creates the session wrapper, the message lists and the two
      /// data store providers, which have no cursor definitions. WebComp_Wcpanel starts as a
      /// GXNullWebComponent, so component calls made before a menu selects a component go to that
      /// object rather than to a null reference.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV8menu = "";
         wcpOAV10parm = "";
         wcpOAV11parmUsrCod = "";
         wcpOAV12parmUsrPwd = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GeneXus.Http.GXWebForm();
         sPrefix = "";
         WebComp_Wcpanel_Component = "";
         OldWcpanel = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV19UsrCod = "";
         AV20UsrPwd = "";
         AV21UsrSH = "";
         AV18Session = context.GetSession();
         AV5WFUsrCod = "";
         AV14prefValue = "";
         AV22GAMUsrCod = "";
         GXt_char2 = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new wfentrypoint__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new wfentrypoint__default(),
            new Object[][] {
            }
         );
         WebComp_Wcpanel = new GeneXus.Http.GXNullWebComponent();
      }

      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Subroutines set this to ask their caller to return. Each routine clears it on entry, and
      /// callers test it after every subroutine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set to true by every menu branch of E120P2; together with the ajax mode, it decides
      /// whether the component is redrawn into the ajax response.
      /// </summary>
      private bool bDynCreated_Wcpanel ;
      /// <summary>
      /// Set to 1 by getresponse; INITWEB parses URL parameters only while it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Becomes 1 when an ajax signature check fails; a nonzero value stops the Start phase and
      /// the body rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      /// <summary>
      /// Set to 1 once PA0P2 has run for this instance, so the cookie and control setup happen only
      /// once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Error code returned by pwfcsh or pwfconnect. 0 means success, and any positive value is
      /// recorded in the session by CALLERROR.
      /// </summary>
      private short AV6error ;
      private short AV16ready ;
      private short AV13pos ;
      private short GXt_int1 ;
      /// <summary>
      /// 1 during wrapped rendering through getresponse, 0 otherwise. It decides who writes the
      /// head and the closing form, and whether the body starts with opacity 0.
      /// </summary>
      private short nGXWrapped ;
      private int idxLst ;
      private string AV8menu ;
      private string AV12parmUsrPwd ;
      private string wcpOAV8menu ;
      private string wcpOAV12parmUsrPwd ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key; it is refreshed in PA0P2,
      /// in STRUP0P0 on POST, and by the footer hashes.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string AV10parm ;
      private string AV11parmUsrCod ;
      private string wcpOAV10parm ;
      private string wcpOAV11parmUsrCod ;
      private string divMaintable_Internalname ;
      /// <summary>
      /// Name of the component currently in slot W0006, or empty when there is none; it is compared
      /// in lower case with the name each menu branch wants.
      /// </summary>
      private string WebComp_Wcpanel_Component ;
      /// <summary>
      /// Component name posted back in hidden field W0006. It is used to recreate the client's
      /// component for its events and to detect a changed component when drawing.
      /// </summary>
      private string OldWcpanel ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV19UsrCod ;
      private string AV20UsrPwd ;
      /// <summary>
      /// Workflow session handle, read from session key GXflowUsrSH or returned by pwfconnect.
      /// </summary>
      private string AV21UsrSH ;
      private string AV5WFUsrCod ;
      private string AV14prefValue ;
      private string AV22GAMUsrCod ;
      private string GXt_char2 ;
      private IGxSession AV18Session ;
      private GXWebComponent WebComp_Wcpanel ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsGAM ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private string aP3_parmUsrPwd ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
