/*
 * Serves the page that starts a workflow session from an external host. It takes a host, virtual
 * directory, port, secure flag, service name, user key, menu flag and a target object with three
 * parameters. These come as comma-separated URL tokens parsed in INITWEB, or through setparameters
 * or execute. On start it checks any saved session handle, runs GxPortalSecurityCheck, creates the
 * matching workflow user when missing, connects it and synchronizes its roles. It then redirects
 * to wfcontroller.aspx or picks a panel component for slot W0002, beside an error component in
 * slot W0003. StartPage, RunStartup, DispatchWebEvents and RefreshPanels share the component
 * fields and the panel name posted in W0002 to keep the chosen panel across postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GXflow.Programs
{
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET gives the page read/write session access.
   /// OnStartEvent and CheckGxpSecurity need it for the GXflowUsrSH and GXFlowUsrCod entries and
   /// the error message.
   /// </summary>
   public class wfgxpentrypoint : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// These cached settings are static, so every instance shares them and configuration is
      /// normally read once. Null means not loaded yet, which is why each fallback below is
      /// "Default" or an empty string rather than null.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Names the data store both constructors bind as dsDefault. When the GXflowDataStore key is
      /// absent, GetValueOf returns false and the name falls back to "Default".
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Attempt to get data store
               if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema from the GXflowDBSchema key, or an empty string when the key is absent;
      /// GXflowDBSchemaPrefix builds on it.
      /// </summary>
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               // Attempt to get DB schema
               if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Setting from the GXflowDeclareRI key, cached like the others. An absent key yields an
      /// empty string, which keeps the field non-null so the lookup is not repeated.
      /// </summary>
      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               // Attempt to get RI declaration setting
               if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema into a qualifier prefix. A schema "wf" gives "wf.", while an empty schema
      /// gives an empty prefix so unqualified names stay as they are.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }



      /// <summary>
      /// Standalone constructor that builds its own GxContext and loads every data store before
      /// binding the GAM store and the configured default store. IsMain true makes cleanup close
      /// the connections at the end of the request.
      /// </summary>
      public wfgxpentrypoint( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (GeneXus.Data.IGxDataStore)(this.context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(this.context.GetDataStore(GXflowDataStore));
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for use inside another program. It reuses the caller's context and data
      /// stores, and IsMain false keeps cleanup from closing connections that context still holds.
      /// </summary>
      public wfgxpentrypoint( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore(GXflowDataStore));
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry that copies the eleven arguments into the same fields INITWEB fills
      /// from the URL and runs the page. It then writes the four URL object values back through the
      /// ref parameters, so callers see any change made during the run.
      /// </summary>
      public void execute( string aP0_GXPHost ,
                           string aP1_GXPVirtualDirectory ,
                           int aP2_GXPPort ,
                           short aP3_GXPSecure ,
                           string aP4_WSName ,
                           string aP5_GXPUserKey ,
                           short aP6_bmenu ,
                           ref string aP7_URLObject ,
                           ref string aP8_URLObjectPar1 ,
                           ref string aP9_URLObjectPar2 ,
                           ref string aP10_URLObjectPar3 )
      {
         this.AV12GXPHost = aP0_GXPHost;
         this.AV22GXPVirtualDirectory = aP1_GXPVirtualDirectory;
         this.AV16GXPPort = aP2_GXPPort;
         this.AV17GXPSecure = aP3_GXPSecure;
         this.AV40WSName = aP4_WSName;
         this.AV19GXPUserKey = aP5_GXPUserKey;
         this.AV5bmenu = aP6_bmenu;
         this.AV31URLObject = aP7_URLObject;
         this.AV32URLObjectPar1 = aP8_URLObjectPar1;
         this.AV33URLObjectPar2 = aP9_URLObjectPar2;
         this.AV34URLObjectPar3 = aP10_URLObjectPar3;
         executePrivate();
         aP7_URLObject=this.AV31URLObject;
         aP8_URLObjectPar1=this.AV32URLObjectPar1;
         aP9_URLObjectPar2=this.AV33URLObjectPar2;
         aP10_URLObjectPar3=this.AV34URLObjectPar3;
      }

      void executePrivate( )
      {
         // Marks the run as dynamic before webExecute performs the full request cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads request parameters only while nGotPars is 0, since getresponse sets it to 1. The
      /// first token is decrypted only to recognize the dyncall, gxajaxEvt and gxfullajaxEvt
      /// markers. Any failed IsValidAjaxCall check sets GxWebError to 1 and returns at once.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A dynamic call is answered by dyncall with the next token and returns before any
               // page parameter is read.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The marker is consumed, so the next token becomes the first value. Whether values
               // are parsed below still depends on the ajax mode checks.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For a plain request the first token is the host itself, so the text from before
               // decryption is restored.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Parsing is positional, in the order GetSelfLink writes: host, virtual directory,
            // port, secure flag, service name, user key, menu flag, URL object and its three
            // parameters. Each value is echoed to the ajax response. The first seven also get a
            // signed gxhash_ token built with the same format pictures that SendCloseFormHiddens
            // uses.
            if ( ( entryPointCalled == false ) && ! ( ( isAjaxCallMode( ) ) || ( isFullAjaxMode( ) ) ) )
            {
               AV12GXPHost = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12GXPHost", AV12GXPHost);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPHOST", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12GXPHost, "")), context));
               // When the first token is "viewer", it is stored as the host and the other ten
               // values are not read from the URL.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV22GXPVirtualDirectory = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22GXPVirtualDirectory", AV22GXPVirtualDirectory);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPVIRTUALDIRECTORY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22GXPVirtualDirectory, "")), context));
                  // NumberUtil.Val parses with "." as the decimal point, and the cast truncates.
                  // For example "8080" gives 8080, echoed as width-5 text and signed in the ZZZZ9
                  // picture.
                  AV16GXPPort = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16GXPPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16GXPPort), 5, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPPORT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16GXPPort), "ZZZZ9"), context));
                  // The secure and menu flags are shorts shown as one digit (picture "9").
                  // OnStartEvent treats a menu flag of 1 as "select a panel" and any other value
                  // as "redirect to the controller".
                  AV17GXPSecure = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17GXPSecure", StringUtil.Str( (decimal)(AV17GXPSecure), 1, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPSECURE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17GXPSecure), "9"), context));
                  AV40WSName = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40WSName", AV40WSName);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWSNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40WSName, "")), context));
                  AV19GXPUserKey = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19GXPUserKey", AV19GXPUserKey);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPUSERKEY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19GXPUserKey, "")), context));
                  AV5bmenu = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5bmenu", StringUtil.Str( (decimal)(AV5bmenu), 1, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vBMENU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5bmenu), "9"), context));
                  // The URL object and its three parameters are echoed but get no signed token,
                  // unlike the seven values above.
                  AV31URLObject = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31URLObject", AV31URLObject);
                  AV32URLObjectPar1 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32URLObjectPar1", AV32URLObjectPar1);
                  AV33URLObjectPar2 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33URLObjectPar2", AV33URLObjectPar2);
                  AV34URLObjectPar3 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34URLObjectPar3", AV34URLObjectPar3);
               }
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request: initialize while initialized is 0, then INITWEB. Outside ajax call mode
      /// it creates wfmasterpage with a new GxContext sharing this context's handle, data stores
      /// and HTTP context, attaches this page as its data area and runs it. cleanup runs on every
      /// path.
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
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpage", "GXflow.Programs.wfmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // Without a pending redirect, the ajax response is the JSON the context has
                  // collected.
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  // With a pending redirect, the headers are written, the response goes to wjLoc,
                  // and the queued ajax commands are dispatched.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PrepareAuthentication runs for every request. StartPage, and so the Start event, runs only
      /// outside ajax call mode and with no parameter error. The returned 1 or 0 reports ajax call
      /// mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PrepareAuthentication( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            StartPage( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Emits the standard headers from the form's meta and http-equiv collections, which
         // StartPage and OnStartEvent fill.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and opens the body and MAINFORM. define_styles runs here, before
      /// CloseHtmlHeader, because it also creates the panel and error components whose theme files
      /// belong in the head.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. A non-empty value becomes a BASE element, so
         // relative links resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when the page is not wrapped by getresponse.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles() ;
         }
         // json2.js is added only for the browser type and version combination tested here; the
         // scripts below go to every browser.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?20181117983596", false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The colors come from initialize_properties. An unwrapped page also starts with opacity
         // 0, and a non-blank Form.Background adds a background image.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";" + "color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with all eleven values URL-encoded and
         // comma-separated, so INITWEB rebuilds the same state on postback. For example, host "h",
         // directory "d", port 80 and secure 0 start the query as "?h,d,80,0,". This must stay
         // equal to GetSelfLink.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\"" + formatLink("wfgxpentrypoint.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV12GXPHost)) + "," + UrlEncode(StringUtil.RTrim(AV22GXPVirtualDirectory)) + "," + UrlEncode(StringUtil.RTrim(""+AV16GXPPort)) + "," + UrlEncode(StringUtil.RTrim(""+AV17GXPSecure)) + "," + UrlEncode(StringUtil.RTrim(AV40WSName)) + "," + UrlEncode(StringUtil.RTrim(AV19GXPUserKey)) + "," + UrlEncode(StringUtil.RTrim(""+AV5bmenu)) + "," + UrlEncode(StringUtil.RTrim(AV31URLObject)) + "," + UrlEncode(StringUtil.RTrim(AV32URLObjectPar1)) + "," + UrlEncode(StringUtil.RTrim(AV33URLObjectPar2)) + "," + UrlEncode(StringUtil.RTrim(AV34URLObjectPar3)) + "\">") ;
         // DispatchWebEvents reads these three hidden fields on POST to route the event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key.
      /// PrepareAuthentication creates that cookie when it is missing, so it must have run first.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes each value as a hidden field, and the first seven also with their signed token. It
      /// uses the same pictures as INITWEB and setparameters (ZZZZ9 for the port, 9 for the flags)
      /// so the tokens match. Numbers use the language's decimal point.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vGXPHOST", StringUtil.RTrim( AV12GXPHost));
         GxWebStd.gx_hidden_field( context, "gxhash_vGXPHOST", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12GXPHost, "")), context));
         GxWebStd.gx_hidden_field( context, "vGXPVIRTUALDIRECTORY", StringUtil.RTrim( AV22GXPVirtualDirectory));
         GxWebStd.gx_hidden_field( context, "gxhash_vGXPVIRTUALDIRECTORY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22GXPVirtualDirectory, "")), context));
         GxWebStd.gx_hidden_field( context, "vGXPPORT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16GXPPort), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vGXPPORT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16GXPPort), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vGXPSECURE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17GXPSecure), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vGXPSECURE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17GXPSecure), "9"), context));
         GxWebStd.gx_hidden_field( context, "vWSNAME", StringUtil.RTrim( AV40WSName));
         GxWebStd.gx_hidden_field( context, "gxhash_vWSNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40WSName, "")), context));
         GxWebStd.gx_hidden_field( context, "vGXPUSERKEY", StringUtil.RTrim( AV19GXPUserKey));
         GxWebStd.gx_hidden_field( context, "gxhash_vGXPUSERKEY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19GXPUserKey, "")), context));
         GxWebStd.gx_hidden_field( context, "vBMENU", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5bmenu), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vBMENU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5bmenu), "9"), context));
         GxWebStd.gx_hidden_field( context, "vURLOBJECT", StringUtil.RTrim( AV31URLObject));
         GxWebStd.gx_hidden_field( context, "vURLOBJECTPAR1", StringUtil.RTrim( AV32URLObjectPar1));
         GxWebStd.gx_hidden_field( context, "vURLOBJECTPAR2", StringUtil.RTrim( AV33URLObjectPar2));
         GxWebStd.gx_hidden_field( context, "vURLOBJECTPAR3", StringUtil.RTrim( AV34URLObjectPar3));
      }

      /// <summary>
      /// Closes MAINFORM in a fixed order. Hidden values come first, then client locale settings
      /// (skipped for SPA requests), focus control, encryption key, component objects, server
      /// commands and state. The scripts of this page and of each component that exists come last.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
         if ( ! context.isSpaRequest( ) )
         {
            context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
            context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
            context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
            context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
            context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
            context.WriteHtmlText( "gx.StorageTimeZone = "+1+";") ;
         }
         context.WriteHtmlText( "</script>") ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         if ( WebComp_Wcpanel != null )
         {
            WebComp_Wcpanel.componentjscripts();
         }
         if ( WebComp_Wcerror != null )
         {
            WebComp_Wcerror.componentjscripts();
         }
      }

      /// <summary>
      /// Draws the body only outside ajax call mode and without a parameter error. The wrapper
      /// class is the form class, or "Form" when blank, plus "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            RenderPage( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         DispatchWebEvents( ) ;
      }

      /// <summary>
      /// There is no Enter event, matching the data-HasEnter="false" attribute written on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds this page's URL from the current values in INITWEB order. RenderHtmlOpenForm
      /// writes the same string as the form action, so both must change together.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("wfgxpentrypoint.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV12GXPHost)) + "," + UrlEncode(StringUtil.RTrim(AV22GXPVirtualDirectory)) + "," + UrlEncode(StringUtil.RTrim(""+AV16GXPPort)) + "," + UrlEncode(StringUtil.RTrim(""+AV17GXPSecure)) + "," + UrlEncode(StringUtil.RTrim(AV40WSName)) + "," + UrlEncode(StringUtil.RTrim(AV19GXPUserKey)) + "," + UrlEncode(StringUtil.RTrim(""+AV5bmenu)) + "," + UrlEncode(StringUtil.RTrim(AV31URLObject)) + "," + UrlEncode(StringUtil.RTrim(AV32URLObjectPar1)) + "," + UrlEncode(StringUtil.RTrim(AV33URLObjectPar2)) + "," + UrlEncode(StringUtil.RTrim(AV34URLObjectPar3)) ;
      }

      public override String GetPgmname( )
      {
         return "WFGXPEntryPoint" ;
      }

      public override String GetPgmdesc( )
      {
         return context.GetMessage( "GXPortal Entry Point", "") ;
      }

      /// <summary>
      /// Draws the two component slots at most once per request and then sets wbLoad. Output is
      /// disabled for ajax requests. When wrapped, this method writes the headers and opens the
      /// form itself, since getresponse runs without the master page.
      /// </summary>
      protected void RenderWebComponents( )
      {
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
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The current panel name goes into hidden field W0002. On the next POST, StartPage,
            // RunStartup and DispatchWebEvents read it back as OldWcpanel to restore the same
            // panel.
            GxWebStd.gx_hidden_field( context, "W0002", StringUtil.RTrim( WebComp_Wcpanel_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\"gxHTMLWrpW0002\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // Component start and end markers are sent only when the panel differs
               // case-insensitively from the posted one, so the client gets a whole new component.
               // For example, OldWcpanel "wfinbox" and current "WFInbox" count as equal, and the
               // panel redraws in place.
               if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0002");
               }
               WebComp_Wcpanel.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\"gxHTMLWrpW0003\"") ;
            context.WriteHtmlText( ">") ;
            // The error slot is wrapped in component markers only for non-ajax requests.
            if ( ! context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0003");
            }
            WebComp_Wcerror.componentdraw();
            if ( ! context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request render flags, adds meta data except for SPA requests, and clears
      /// the redirect and handled markers. On POST it restores the panel named in W0002 only when
      /// no panel is chosen yet, and makes sure the error component exists before restoring its
      /// state. It then runs RunStartup.
      /// </summary>
      protected void StartPage( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "GXPortal Entry Point", ""), 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            OldWcpanel = cgiGet( "W0002");
            if ( ( StringUtil.Len( StringUtil.RTrim( WebComp_Wcpanel_Component)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( OldWcpanel)) != 0 ) )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", OldWcpanel, new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "OldWcpanel";
               WebComp_Wcpanel_Component = OldWcpanel;
               WebComp_Wcpanel.componentrestorestate("W0002", "");
            }
            if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
            {
               WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} );
               WebComp_Wcerror.ComponentInit();
               WebComp_Wcerror.Name = "WFError";
               WebComp_Wcerror_Component = "WFError";
            }
            WebComp_Wcerror.componentrestorestate("W0003", "");
         }
         wbErr = false;
         RunStartup( ) ;
      }

      /// <summary>
      /// StartPage must come first so the components exist before posted events reach them.
      /// </summary>
      protected void StartAndDispatchEvents( )
      {
         StartPage( ) ;
         DispatchWebEvents( ) ;
      }

      /// <summary>
      /// Routes a posted event unless a redirect, user return or error is pending. _EventName
      /// starts with a type letter: "M" is ignored, "E" names a page event that must end in ".",
      /// and "W" is followed by a four-digit component id. For example, "ELOAD." becomes "LOAD" and
      /// runs OnLoadEvent, while "W0002X." sends "X." to the panel.
      /// </summary>
      protected void DispatchWebEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The leading letter is split off: "ELOAD." gives type "E" and rest "LOAD.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR, START, LOAD, ENTER and LSCR are recognized. Any other name
                           // ending in "." does nothing here, yet still counts as handled below.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              OnStartEvent ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              OnLoadEvent ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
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
                     }
                     else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                     {
                        // The four digits are parsed as the component id: "0002X." gives id 2 and
                        // event "X.".
                        sEvtType = StringUtil.Left( sEvt, 4);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                        if ( nCmpId == 2 )
                        {
                           OldWcpanel = cgiGet( "W0002");
                           // The panel is recreated from the posted name when that name is empty
                           // or differs from the current one, so the event reaches the component
                           // the client showed.
                           if ( ( StringUtil.Len( OldWcpanel) == 0 ) || ( StringUtil.StrCmp(OldWcpanel, WebComp_Wcpanel_Component) != 0 ) )
                           {
                              WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", OldWcpanel, new Object[] {context} );
                              WebComp_Wcpanel.ComponentInit();
                              WebComp_Wcpanel.Name = "OldWcpanel";
                              WebComp_Wcpanel_Component = OldWcpanel;
                           }
                           if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
                           {
                              WebComp_Wcpanel.componentprocess("W0002", "", sEvt);
                           }
                           // Afterwards the current panel name is set to the posted one, even when
                           // that one was empty.
                           WebComp_Wcpanel_Component = OldWcpanel;
                        }
                        else if ( nCmpId == 3 )
                        {
                           // The error component is recreated before every event it processes.
                           WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} );
                           WebComp_Wcerror.ComponentInit();
                           WebComp_Wcerror.Name = "WFError";
                           WebComp_Wcerror_Component = "WFError";
                           WebComp_Wcerror.componentprocess("W0003", "", sEvt);
                        }
                     }
                     // Every event except type "M" is marked handled, including unknown E names
                     // and W ids other than 2 and 3.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refresh runs only when no redirect is pending. The form is closed here only in wrapped
      /// mode, and a redirect raised during Refresh skips the close.
      /// </summary>
      protected void RenderPage( )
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
      /// Runs once per instance, guarded by nDonePA. A missing or blank GX_SESSION_ID cookie is set
      /// to the encryption key encrypted with the server key. GXKey is then that cookie decrypted,
      /// the same value RunStartup and send_integrity_footer_hashes recompute.
      /// </summary>
      protected void PrepareAuthentication( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Refreshes the components; only in full ajax mode is GXKey recomputed afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RefreshPanels( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Prepares both slots, repeating the redirect and user-return check before each step so an
      /// earlier redirect skips the later ones. The panel defaults to WFInbox when none is chosen,
      /// and only WFInbox is prepared and bound here because SelectPanelForMenu prepares the
      /// others. Then OnLoadEvent and RenderWebComponents draw the page.
      /// </summary>
      protected void RefreshPanels( )
      {
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            if ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "") == 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFInbox";
               WebComp_Wcpanel_Component = "WFInbox";
            }
            // The inbox is marked newly shown when it was not the panel posted in W0002.
            if ( ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 ) && ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "WFInbox") == 0 ) )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               if ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "WFInbox") == 0 )
               {
                  WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
                  WebComp_Wcpanel.componentbind(new Object[] {});
               }
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
            {
               WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} );
               WebComp_Wcerror.ComponentInit();
               WebComp_Wcerror.Name = "WFError";
               WebComp_Wcerror_Component = "WFError";
            }
            // On a non-ajax request, the error component is marked newly created before it is
            // prepared.
            if ( ! context.isAjaxRequest( ) )
            {
               WebComp_Wcerror.setjustcreated();
            }
            WebComp_Wcerror.componentprepare(new Object[] {"W0003",""});
            WebComp_Wcerror.componentbind(new Object[] {});
            WebComp_Wcerror.componentstart();
         }
         // The flag brackets fix_multi_value_controls so code running inside can tell it is part
         // of a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            OnLoadEvent ();
            RenderWebComponents( ) ;
         }
      }

      protected void send_integrity_lvl_hashes172( )
      {
      }

      /// <summary>
      /// Runs the Start event with wbGlbDoneStart at 0, then sets the flag to 1. On POST it repeats
      /// the W0002 restoration, which acts only if the Start event left the panel unchosen,
      /// restores the error state and recomputes GXKey. GET requests only call dynload_actions.
      /// </summary>
      protected void RunStartup( )
      {
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         OnStartEvent ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            OldWcpanel = cgiGet( "W0002");
            if ( ( StringUtil.Len( StringUtil.RTrim( WebComp_Wcpanel_Component)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( OldWcpanel)) != 0 ) )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", OldWcpanel, new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "OldWcpanel";
               WebComp_Wcpanel_Component = OldWcpanel;
               WebComp_Wcpanel.componentrestorestate("W0002", "");
            }
            if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
            {
               WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} );
               WebComp_Wcerror.ComponentInit();
               WebComp_Wcerror.Name = "WFError";
               WebComp_Wcerror_Component = "WFError";
            }
            WebComp_Wcerror.componentrestorestate("W0003", "");
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Another route to the Start event that honors returnInSub afterwards.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         OnStartEvent ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event that sets an expires meta and reads the saved handle and user code from the
      /// HTTP session. A non-empty handle is checked with pwfvalidatesh, and error 9990 clears the
      /// user code. CheckGxpSecurity can then overwrite the error. With error 0, a menu flag of 1
      /// selects a panel, and any other flag redirects to wfcontroller.aspx.
      /// </summary>
      protected void OnStartEvent( )
      {
         /* Start Routine */
         Form.Metaequiv.addItem(context.GetMessage( "expires", ""), context.GetMessage( "GXWF_0", ""), 0);
         AV37UsrSH = AV29Session.Get("GXflowUsrSH");
         AV36UsrCod = AV29Session.Get("GXFlowUsrCod");
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV37UsrSH))) )
         {
            new pwfvalidatesh(context ).execute(  AV37UsrSH, out  AV6error) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6error), 4, 0)));
            if ( AV6error == 9990 )
            {
               AV36UsrCod = "";
            }
         }
         // The menu key is the trimmed URL object cut to 40 characters by the 1-based Substring.
         // For example, "  INBOX " gives "INBOX".
         AV25menu = StringUtil.Substring( StringUtil.Trim( AV31URLObject), 1, 40);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25menu", AV25menu);
         CheckGxpSecurity ();
         if (returnInSub) return;
         if ( AV6error == 0 )
         {
            if ( AV5bmenu == 1 )
            {
               SelectPanelForMenu ();
               if (returnInSub) return;
            }
            else
            {
               // The controller gets URL parameters 1 and 2 plus a literal 1. For example, "a" and
               // "b" give wfcontroller.aspx?a,b,1.
               CallWebObject(formatLink("wfcontroller.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV32URLObjectPar1)) + "," + UrlEncode(StringUtil.RTrim(AV33URLObjectPar2)) + "," + UrlEncode("" +1));
               context.wjLocDisableFrm = 1;
            }
         }
      }

      /// <summary>
      /// Returns a value in [0, upperBound) by reading eight bytes from the platform's
      /// cryptographic generator as an unsigned 64-bit number, then taking it modulo upperBound.
      /// upperBound must be positive, because 0 throws DivideByZeroException. With 1000000000 the
      /// result has at most nine digits, which fits the width-9 field used for the password.
      /// </summary>
      private static long SecureRandom( long upperBound )
      {
         byte[] buffer = new byte[8];
         using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create( ) )
         {
            rng.GetBytes(buffer);
         }
         return (long)(BitConverter.ToUInt64(buffer, 0) % (ulong)upperBound);
      }

      /// <summary>
      /// Calls GxPortalSecurityCheck, which fills AV9GXPChkSecParam by reference with a message,
      /// user data, language and roles. An empty message means success. If the login already equals
      /// the cached workflow code, error becomes 0 without reconnecting; otherwise the user is
      /// looked up, created if absent, connected and given its roles. A non-empty message sets
      /// error 1 and stores the message in the session.
      /// </summary>
      protected void CheckGxpSecurity( )
      {
         AV9GXPChkSecParam.gxTpr_Gxpuserkey = AV19GXPUserKey;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9GXPChkSecParam", AV9GXPChkSecParam);
         // The connection values go in by value and the parameter object by ref, so only the
         // object carries results back.
         new GxPortalSecurityCheck(context ).execute(  AV12GXPHost,  AV22GXPVirtualDirectory,  AV16GXPPort,  AV17GXPSecure,  AV40WSName, ref  AV9GXPChkSecParam) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12GXPHost", AV12GXPHost);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPHOST", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12GXPHost, "")), context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22GXPVirtualDirectory", AV22GXPVirtualDirectory);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPVIRTUALDIRECTORY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22GXPVirtualDirectory, "")), context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16GXPPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16GXPPort), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPPORT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16GXPPort), "ZZZZ9"), context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17GXPSecure", StringUtil.Str( (decimal)(AV17GXPSecure), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPSECURE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17GXPSecure), "9"), context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40WSName", AV40WSName);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWSNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40WSName, "")), context));
         AV14GXPMessage = AV9GXPChkSecParam.gxTpr_Gxpmessage;
         // The numeric user id becomes a 12-character zero-padded login; for example, 42 gives
         // "000000000042".
         AV20GXPUserLogin = StringUtil.PadL( StringUtil.Str( (decimal)(AV9GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Id), 12, 0), 12, "0");
         AV13GXPLanguage = AV9GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14GXPMessage)) )
         {
            // The comparison ignores case and surrounding spaces.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV38wfusrcod)), StringUtil.Trim( StringUtil.Lower( AV20GXPUserLogin))) == 0 )
            {
               AV6error = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6error), 4, 0)));
            }
            else
            {
               // The login has 12 characters, so the 30-character cut leaves it unchanged.
               AV38wfusrcod = StringUtil.Substring( AV20GXPUserLogin, 1, 30);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38wfusrcod", AV38wfusrcod);
               AV47GXLvl64 = 0;
               /* Using cursor H00172 */
               pr_default.execute(0, new Object[] {AV38wfusrcod});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A80WFUsrCod = H00172_A80WFUsrCod[0];
                  AV47GXLvl64 = 1;
                  break;
               }
               // The cursor is closed before any user is created.
               pr_default.close(0);
               if ( AV47GXLvl64 == 0 )
               {
                  // New user record: the name is "Last, First" from at most 15 and 13 characters,
                  // so "Abcd" and "Efgh" give "Abcd, Efgh". The email is cut to 40 characters. The
                  // user is unblocked and not out of office, with access level 1 and access type
                  // "U".
                  AV42wfuser.gxTpr_Id = StringUtil.Substring( AV20GXPUserLogin, 1, 30);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV42wfuser.gxTpr_Name = StringUtil.Trim( StringUtil.Substring( AV9GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Lastname, 1, 15))+", "+StringUtil.Trim( StringUtil.Substring( AV9GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Firstname, 1, 13));
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV42wfuser.gxTpr_Email = StringUtil.Substring( StringUtil.Trim( AV9GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Email), 1, 40);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV43numrandom = SecureRandom( 1000000000);
                  // The password is the first three characters of the trimmed last name, the first
                  // three of the first name, "!", and the random number in a width-9 field. For
                  // example, "Abcd", "Efgh" and 1234 give "AbcEfg!" followed by 1234 padded to
                  // nine characters.
                  AV42wfuser.gxTpr_Password = StringUtil.Substring( StringUtil.Trim( AV9GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Lastname), 1, 3)+StringUtil.Substring( StringUtil.Trim( AV9GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Firstname), 1, 3)+"!"+StringUtil.Str( (decimal)(AV43numrandom), 9, 0);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV42wfuser.gxTpr_Blocked = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV42wfuser.gxTpr_Outofoffice = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV42wfuser.gxTpr_Accesslevel = 1;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  AV42wfuser.gxTpr_Accesstype = "U";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42wfuser", AV42wfuser);
                  new pwfinternalcreatewfuser(context ).execute(  AV42wfuser, out  AV44wferror) ;
                  // The creation is committed before pwfgetusrpwd and pwfconnect read the user.
                  context.CommitDataStores( "wfgxpentrypoint",pr_default);
               }
               GXt_char1 = AV39WFUsrPwd;
               // Existing and new users both reach this point, and pwfconnect gets the password
               // stored for the code.
               new pwfgetusrpwd(context ).execute(  AV38wfusrcod, out  GXt_char1) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38wfusrcod", AV38wfusrcod);
               AV39WFUsrPwd = GXt_char1;
               // pwfconnect returns a new session handle in AV37UsrSH and an error code, and only
               // 0 leads to role synchronization.
               new pwfconnect(context ).execute(  AV38wfusrcod,  AV39WFUsrPwd,  1,  0, out  AV37UsrSH, out  AV6error) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38wfusrcod", AV38wfusrcod);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6error), 4, 0)));
               if ( AV6error == 0 )
               {
                  SyncFunctionalRoles ();
                  if (returnInSub) return;
               }
               else
               {
                  // A language id equal to the "S" message selects "spa" error text, and anything
                  // else selects "eng". The text is stored in the session under the
                  // GXFlowErrorMessage key.
                  if ( StringUtil.StrCmp(AV13GXPLanguage, context.GetMessage( "S", "")) == 0 )
                  {
                     AV24lang = context.GetMessage( "spa", "");
                  }
                  else
                  {
                     AV24lang = context.GetMessage( "eng", "");
                  }
                  new pwfgeterrmsg(context ).execute(  AV6error,  AV24lang, out  AV26message) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6error), 4, 0)));
                  AV29Session.Set(context.GetMessage( "GXFlowErrorMessage", ""), AV26message);
               }
            }
         }
         else
         {
            AV6error = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6error", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6error), 4, 0)));
            AV29Session.Set(context.GetMessage( "GXFlowErrorMessage", ""), AV14GXPMessage);
         }
      }

      /// <summary>
      /// Builds a workflow role list from the roles returned by the security check, using a 1-based
      /// loop. Each RoleIdExt is parsed into the reused AV27role, and a clone is added, so the next
      /// pass does not change entries already in the list. The list and the user code then go to
      /// pwfsynchronizefunctionalroles. For example, ids "3" and "7" give roles 3 and 7.
      /// </summary>
      protected void SyncFunctionalRoles( )
      {
         AV48GXV1 = 1;
         while ( AV48GXV1 <= AV9GXPChkSecParam.gxTpr_Gxpuserroles.Count )
         {
            AV21GXPUserRoleSDT = ((SdtGXPUserRoleSDT)AV9GXPChkSecParam.gxTpr_Gxpuserroles.Item(AV48GXV1));
            // RoleIdExt text is parsed with "." as the decimal point, then cast to int.
            AV27role.gxTpr_Id = (int)(NumberUtil.Val( AV21GXPUserRoleSDT.gxTpr_Roleidext, "."));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27role", AV27role);
            AV28roles.Add((SdtWFSDTRoles_WFSDTRole)AV27role.Clone(), 0);
            AV48GXV1 = (int)(AV48GXV1+1);
         }
         new pwfsynchronizefunctionalroles(context ).execute(  AV38wfusrcod,  AV28roles) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38wfusrcod", AV38wfusrcod);
      }

      /// <summary>
      /// Maps the menu key to a panel in slot W0002. Each branch creates the component only when it
      /// is not already current (case-insensitive), and marks it newly shown when it differs from
      /// the posted panel. It then prepares and binds it, some branches with a third prepare
      /// argument. Unknown keys leave the panel unchanged, and RefreshPanels falls back to WFInbox
      /// if none exists.
      /// </summary>
      protected void SelectPanelForMenu( )
      {
         if ( StringUtil.StrCmp(AV25menu, "INBOX") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFInbox")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFInbox";
               WebComp_Wcpanel_Component = "WFInbox";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "OUTBOX") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTasks")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftasks", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTasks";
               WebComp_Wcpanel_Component = "WFTasks";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", "OUTBOX"});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "MY_PROCESSES") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcesses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocesses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcesses";
               WebComp_Wcpanel_Component = "WFProcesses";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", "MY_PROCESSES"});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "MY_DOCUMENTS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDocuments")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdocuments", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDocuments";
               WebComp_Wcpanel_Component = "WFDocuments";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The document, participant and user branches pass the menu key itself, so the
               // component receives the key that chose it.
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", AV25menu});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( ( StringUtil.StrCmp(AV25menu, "PROCESSES") == 0 ) || ( StringUtil.StrCmp(AV25menu, "PROCESS_MANAGER") == 0 ) )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcesses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocesses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcesses";
               WebComp_Wcpanel_Component = "WFProcesses";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", "PROCESSES"});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "TASKS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTasks")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftasks", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTasks";
               WebComp_Wcpanel_Component = "WFTasks";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", "TASKS"});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "BUSINESS_EVENTS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFBusinessEvents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfbusinessevents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFBusinessEvents";
               WebComp_Wcpanel_Component = "WFBusinessEvents";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "PROCESS_DEFINITIONS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessDefinitions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessdefinitions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessDefinitions";
               WebComp_Wcpanel_Component = "WFProcessDefinitions";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "CALENDARS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFCalendars")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfcalendars", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFCalendars";
               WebComp_Wcpanel_Component = "WFCalendars";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "PARTICIPANTS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUsers";
               WebComp_Wcpanel_Component = "WFUsers";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", AV25menu});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "DOCUMENTS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDocuments")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdocuments", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDocuments";
               WebComp_Wcpanel_Component = "WFDocuments";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", AV25menu});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "EVENTS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFEvents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfevents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFEvents";
               WebComp_Wcpanel_Component = "WFEvents";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( ( StringUtil.StrCmp(AV25menu, "USERS") == 0 ) || ( StringUtil.StrCmp(AV25menu, "MANAGEMENT_CONSOLE") == 0 ) )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUsers";
               WebComp_Wcpanel_Component = "WFUsers";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", AV25menu});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "ROLES") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFRoles")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfroles", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFRoles";
               WebComp_Wcpanel_Component = "WFRoles";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "ORGANIZATIONAL_UNITS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFOrganizationalUnits")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wforganizationalunits", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFOrganizationalUnits";
               WebComp_Wcpanel_Component = "WFOrganizationalUnits";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV25menu, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFOrganizationalUnitDefinitions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wforganizationalunitdefinitions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFOrganizationalUnitDefinitions";
               WebComp_Wcpanel_Component = "WFOrganizationalUnitDefinitions";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002",""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         // This separate check is not part of the chain above. Any key containing
         // SETTINGS_SUBGROUP opens WFServerSettings with the number left after removing that text,
         // so "SETTINGS_SUBGROUP3" gives group 3.
         if ( StringUtil.StringSearch( AV25menu, "SETTINGS_SUBGROUP", 1) > 0 )
         {
            AV7group = (short)(NumberUtil.Val( StringUtil.StringReplace( AV25menu, "SETTINGS_SUBGROUP", ""), "."));
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFServerSettings")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfserversettings", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFServerSettings";
               WebComp_Wcpanel_Component = "WFServerSettings";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The group is passed as a short, not as text.
               WebComp_Wcpanel.componentprepare(new Object[] {"W0002","", AV7group});
               WebComp_Wcpanel.componentbind(new Object[] {""});
            }
         }
      }

      protected void nextLoad( )
      {
      }

      protected void OnLoadEvent( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Sets the eleven values from an object array in INITWEB order, after createObjects and
      /// initialize. Each is echoed with the same tokens INITWEB sends.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV12GXPHost = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12GXPHost", AV12GXPHost);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPHOST", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12GXPHost, "")), context));
         AV22GXPVirtualDirectory = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22GXPVirtualDirectory", AV22GXPVirtualDirectory);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPVIRTUALDIRECTORY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22GXPVirtualDirectory, "")), context));
         // Convert.ToInt32 and ToInt16 accept boxed numbers or numeric strings; a value outside
         // the target range throws OverflowException.
         AV16GXPPort = Convert.ToInt32(getParm(obj,2));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16GXPPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16GXPPort), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPPORT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16GXPPort), "ZZZZ9"), context));
         AV17GXPSecure = Convert.ToInt16(getParm(obj,3));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17GXPSecure", StringUtil.Str( (decimal)(AV17GXPSecure), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPSECURE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17GXPSecure), "9"), context));
         AV40WSName = (string)getParm(obj,4);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40WSName", AV40WSName);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vWSNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40WSName, "")), context));
         AV19GXPUserKey = (string)getParm(obj,5);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19GXPUserKey", AV19GXPUserKey);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vGXPUSERKEY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19GXPUserKey, "")), context));
         AV5bmenu = Convert.ToInt16(getParm(obj,6));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5bmenu", StringUtil.Str( (decimal)(AV5bmenu), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vBMENU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5bmenu), "9"), context));
         AV31URLObject = (string)getParm(obj,7);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31URLObject", AV31URLObject);
         AV32URLObjectPar1 = (string)getParm(obj,8);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32URLObjectPar1", AV32URLObjectPar1);
         AV33URLObjectPar2 = (string)getParm(obj,9);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33URLObjectPar2", AV33URLObjectPar2);
         AV34URLObjectPar3 = (string)getParm(obj,10);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34URLObjectPar3", AV34URLObjectPar3);
      }

      /// <summary>
      /// Renders this page inside another page. It swaps in a local message list, keeps the
      /// caller's URL as sDynURL, and sets nGotPars and wrapped mode. It then runs authentication,
      /// start, events, rendering and cleanup, and restores the message list and wrapped flag.
      /// Output goes through context writes, so the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // With nGotPars at 1, INITWEB does not parse URL parameters for this instance.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PrepareAuthentication( ) ;
         StartAndDispatchEvents( ) ;
         RenderPage( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then makes sure both components exist, WFInbox and WFError by
      /// default, so their theme files join the head. This can pick the panel before RefreshPanels
      /// does.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         if ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "") == 0 )
         {
            WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} );
            WebComp_Wcpanel.ComponentInit();
            WebComp_Wcpanel.Name = "WFInbox";
            WebComp_Wcpanel_Component = "WFInbox";
         }
         if ( WebComp_Wcpanel != null )
         {
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentthemes();
            }
         }
         if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
         {
            WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} );
            WebComp_Wcerror.ComponentInit();
            WebComp_Wcerror.Name = "WFError";
            WebComp_Wcerror_Component = "WFError";
         }
         if ( WebComp_Wcerror != null )
         {
            WebComp_Wcerror.componentthemes();
         }
         idxLst = 1;
         // Jscriptsrc is 1-based; an empty list adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20181117983650", true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script follows the language code; for example, code "eng" gives
         // "messages.eng.js".
         context.AddJavascriptSource("messages."+context.GetLanguageProperty("code")+".js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("wfgxpentrypoint.js", "?20181117983652", false);
      }

      protected void init_web_controls( )
      {
      }

      protected void init_default_properties( )
      {
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the form defaults applied on every request: theme, internal name FORM, no header HTML
      /// or background, text color 0, background 0xFFFFFF, and a caption from the message table.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "GXPortal Entry Point", "");
      }

      /// <summary>
      /// SPA navigation is refused, so this page always renders as a full page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursors. Only the standalone instance (IsMain) closes
      /// connections, because an instance built on a caller's context shares them.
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
      /// Resets every field and allocates the data objects, session, message lists and data store
      /// providers. Both component fields start as null components, so they are never null before a
      /// real one is chosen.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV12GXPHost = "";
         wcpOAV22GXPVirtualDirectory = "";
         wcpOAV40WSName = "";
         wcpOAV19GXPUserKey = "";
         wcpOAV31URLObject = "";
         wcpOAV32URLObjectPar1 = "";
         wcpOAV33URLObjectPar2 = "";
         wcpOAV34URLObjectPar3 = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Wcpanel_Component = "";
         OldWcpanel = "";
         WebComp_Wcerror_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV37UsrSH = "";
         AV29Session = context.GetSession();
         AV36UsrCod = "";
         AV38wfusrcod = "";
         AV25menu = "";
         AV9GXPChkSecParam = new SdtGXPChkSecSDT(context);
         AV14GXPMessage = "";
         AV20GXPUserLogin = "";
         AV13GXPLanguage = "";
         scmdbuf = "";
         H00172_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         AV42wfuser = new SdtWFSDTUsers_WFSDTUser(context);
         AV39WFUsrPwd = "";
         GXt_char1 = "";
         AV24lang = "";
         AV26message = "";
         AV21GXPUserRoleSDT = new SdtGXPUserRoleSDT(context);
         AV27role = new SdtWFSDTRoles_WFSDTRole(context);
         AV28roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow");
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The GAM provider has no cursors.
         pr_gam = new DataStoreProvider(context, new wfgxpentrypoint__gam(),
            new Object[][] {
            }
         );
         // H00172_A80WFUsrCod is the result buffer of cursor 0; executing the cursor fills element
         // 0, which CheckGxpSecurity reads.
         pr_default = new DataStoreProvider(context, new wfgxpentrypoint__default(),
            new Object[][] {
                new Object[] {
               H00172_A80WFUsrCod
               }
            }
         );
         WebComp_Wcpanel = new GeneXus.Http.GXNullWebComponent();
         WebComp_Wcerror = new GeneXus.Http.GXNullWebComponent();
         context.Gx_err = 0;
      }

      private short AV17GXPSecure ;
      private short AV5bmenu ;
      private short wcpOAV17GXPSecure ;
      private short wcpOAV5bmenu ;
      /// <summary>
      /// At 0, INITWEB reads the URL parameters; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when an ajax validity check fails; while it is non-zero, the Start
      /// event and body rendering are skipped.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      /// <summary>
      /// Non-zero once PrepareAuthentication has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Result code of session validation, the security check or the connection; 0 allows panel
      /// selection or the controller redirect.
      /// </summary>
      private short AV6error ;
      /// <summary>
      /// 1 when the user lookup cursor found a row.
      /// </summary>
      private short AV47GXLvl64 ;
      private short AV44wferror ;
      private short AV7group ;
      /// <summary>
      /// 1 in getresponse's embedded mode; it decides who opens and closes the form and whether the
      /// body starts transparent.
      /// </summary>
      private short nGXWrapped ;
      private int AV16GXPPort ;
      private int wcpOAV16GXPPort ;
      private int AV48GXV1 ;
      private int idxLst ;
      private long AV43numrandom ;
      private string AV12GXPHost ;
      private string AV22GXPVirtualDirectory ;
      private string AV40WSName ;
      private string AV19GXPUserKey ;
      private string AV31URLObject ;
      private string AV32URLObjectPar1 ;
      private string AV33URLObjectPar2 ;
      private string AV34URLObjectPar3 ;
      private string wcpOAV12GXPHost ;
      private string wcpOAV22GXPVirtualDirectory ;
      private string wcpOAV40WSName ;
      private string wcpOAV19GXPUserKey ;
      private string wcpOAV31URLObject ;
      private string wcpOAV32URLObjectPar1 ;
      private string wcpOAV33URLObjectPar2 ;
      private string wcpOAV34URLObjectPar3 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      /// <summary>
      /// Name of the component in slot W0002; empty means no panel is chosen yet.
      /// </summary>
      private string WebComp_Wcpanel_Component ;
      /// <summary>
      /// Panel name posted back in hidden field W0002 from the previous render.
      /// </summary>
      private string OldWcpanel ;
      private string WebComp_Wcerror_Component ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV37UsrSH ;
      private string AV36UsrCod ;
      /// <summary>
      /// Workflow user code taken from the zero-padded login.
      /// </summary>
      private string AV38wfusrcod ;
      private string AV25menu ;
      private string AV14GXPMessage ;
      private string AV20GXPUserLogin ;
      private string AV13GXPLanguage ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string AV39WFUsrPwd ;
      private string GXt_char1 ;
      private string AV24lang ;
      private string AV26message ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once RenderWebComponents has drawn the slots in this request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Checked after each sub-routine call to stop the calling event early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// HTTP session, read for the saved handle and user code and written with error messages.
      /// </summary>
      private IGxSession AV29Session ;
      /// <summary>
      /// Panel component drawn in slot W0002.
      /// </summary>
      private GXWebComponent WebComp_Wcpanel ;
      /// <summary>
      /// Error component drawn in slot W0003.
      /// </summary>
      private GXWebComponent WebComp_Wcerror ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP7_URLObject ;
      private string aP8_URLObjectPar1 ;
      private string aP9_URLObjectPar2 ;
      private string aP10_URLObjectPar3 ;
      private IDataStoreProvider pr_default ;
      private string[] H00172_A80WFUsrCod ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV28roles ;
      private GXWebForm Form ;
      private SdtGXPUserRoleSDT AV21GXPUserRoleSDT ;
      private SdtGXPChkSecSDT AV9GXPChkSecParam ;
      private SdtWFSDTRoles_WFSDTRole AV27role ;
      private SdtWFSDTUsers_WFSDTUser AV42wfuser ;
   }

}
