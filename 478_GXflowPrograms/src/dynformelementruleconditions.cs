/*
 * Serves a popup page that lists, adds, edits and removes the conditions of one dynamic-form
 * element rule, then returns the edited list to its caller as XML. Input arrives through execute,
 * setparameters or comma-separated URL parameters parsed in INITWEB. The working list lives in a
 * hidden text field as XML (AV14ElementoReglaCondicionCollectionXML), which each request parses,
 * changes and serializes again. A request runs PA392 (session key, controls), START392 (Start
 * event, reading posted fields), EVT392 (posted event) and WE392, whose Refresh rebuilds the list
 * in E13392 and S122 and renders the page. Toolbar buttons open a second popup for one condition,
 * whose answer is merged on the next refresh, and the helper class defines the SQL cursors whose
 * rows fill the buffers registered in initialize.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.WebControls;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Web.Security;
   /// <summary>
   /// Implementing IRequiresSessionState tells ASP.NET to give each request read/write session
   /// state. The instance keeps all per-request state in fields, so the methods below mostly pass
   /// data by setting and reading those fields rather than through parameters and return values.
   /// </summary>
   public class dynformelementruleconditions : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Name of the data store for the workflow tables. It is read from the configuration key
      /// GXflowDataStore on first use and cached in a static field shared by every instance in the
      /// process; when the key is missing the name falls back to "Default". Both constructors pass
      /// it to GetDataStore.
      /// </summary>
      protected string GXflowDataStore
      {
         get
         {
            // The null test makes the configuration lookup happen once; after that every instance
            // returns the cached value.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from the key GXflowDBSchema, cached statically in the same way; a missing key
      /// yields an empty string, which GXflowDBSchemaPrefix treats as no schema.
      /// </summary>
      protected string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached the same way from the key GXflowDeclareRI, with an empty string when the key is
      /// absent.
      /// </summary>
      protected string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix for qualifying table names: a schema of "wf" yields "wf.", while an empty schema
      /// yields an empty string, so a caller can always put the prefix straight in front of a table
      /// name.
      /// </summary>
      protected string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Constructor for a request served directly as a page. It owns a new context, loads the
      /// configured data stores into it and sets IsMain, which makes cleanup close the connections
      /// at the end of the request. It also sets the default theme that images and style sheets are
      /// resolved against.
      /// </summary>
      public dynformelementruleconditions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for use inside another program. The caller's context and its connections are
      /// shared, and IsMain is false, so cleanup leaves those connections open for the caller.
      /// </summary>
      public dynformelementruleconditions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point. The first seven arguments are copied into the same fields INITWEB
      /// fills from the URL, the two outputs are reset, and webExecute runs the whole page cycle;
      /// afterwards the result XML and change flag are copied out. The outputs keep their reset
      /// values, empty XML and false, unless the OK event E15392 sets them during the cycle.
      /// </summary>
      public void execute( string aP0_TrnMode ,
                           int aP1_DFFormId ,
                           int aP2_DFFormVer ,
                           int aP3_DFElemId ,
                           int aP4_DFElemVer ,
                           int aP5_DFRuleElemFormId ,
                           string aP6_CondicionesXML ,
                           out string aP7_PromptElementoRuleCondicionesXML ,
                           out bool aP8_hasChanges )
      {
         this.AV40TrnMode = aP0_TrnMode;
         this.A113DFFormId = aP1_DFFormId;
         this.A114DFFormVer = aP2_DFFormVer;
         this.A32DFElemId = aP3_DFElemId;
         this.A56DFElemVer = aP4_DFElemVer;
         this.AV11DFRuleElemFormId = aP5_DFRuleElemFormId;
         this.AV8CondicionesXML = aP6_CondicionesXML;
         this.AV35PromptElementoRuleCondicionesXML = "" ;
         this.AV42hasChanges = false ;
         executePrivate();
         aP7_PromptElementoRuleCondicionesXML=this.AV35PromptElementoRuleCondicionesXML;
         aP8_hasChanges=this.AV42hasChanges;
      }

      /// <summary>
      /// Marks the run as dynamic before delegating to webExecute, which performs the full request.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the checkbox and the two combo boxes before initialize runs, because
      /// init_web_controls, initialize_properties and the render methods use these objects without
      /// creating them.
      /// </summary>
      protected override void createObjects( )
      {
         chkavHaschanges = new GXCheckbox();
         cmbavPromptelementorulecondicionanteriorvinculo = new GXCombobox();
         cmbavPromptelementorulecondicionoperador = new GXCombobox();
      }

      /// <summary>
      /// Parses request parameters unless getresponse already supplied them (nGotPars nonzero). The
      /// decrypted first parameter picks the mode: "dyncall" dispatches a dynamic call and stops,
      /// "gxajaxEvt" and "gxfullajaxEvt" are event posts whose real parameters follow, and anything
      /// else is a plain page request in which that first parameter is itself the transaction mode.
      /// A failed IsValidAjaxCall sets GxWebError to 1, which later makes ExecuteStartEvent and
      /// RenderHtmlContent skip their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in gxfirstwebparm_bkp because decryption replaces
            // gxfirstwebparm, and the plain-request branch needs the undecrypted text back as the
            // mode.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Ajax call mode is set before validation so that the later checks of
               // isAjaxCallMode, in webExecute and ExecuteStartEvent, skip the page rendering for
               // this request.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For event posts the mode marker is consumed and the next parameter takes its
               // place, so the plain-parameter block below is skipped by the ajax-mode test.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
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
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a plain first request reads the page's own parameters; event posts carry their
            // values in the posted form instead. The order is fixed: mode, form id, form version,
            // element id, element version, rule id, input conditions XML, result XML and change
            // flag, the same order GetSelfLink and the form action use.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV40TrnMode = (string)(gxfirstwebparm) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40TrnMode", AV40TrnMode);
               // Next to each value that the browser must send back unchanged, a signed token of
               // its formatted text is sent under a gxhash_ name; the result XML and the change
               // flag get no token.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTRNMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40TrnMode, "")), context));
               // A mode of "viewer" skips all further parameters, so the keys stay 0 and the input
               // XML stays empty; S112 then builds no toolbar buttons, since it adds them only for
               // "INS" and "UPD".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Numeric parameters are parsed with "." as decimal point and cast to int, so
                  // "12" becomes 12; the value is echoed to the client as trimmed text of up to
                  // six digits.
                  A113DFFormId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113DFFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A113DFFormId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A113DFFormId), "ZZZZZ9"), context));
                  A114DFFormVer = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114DFFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A114DFFormVer), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A114DFFormVer), "ZZZZZ9"), context));
                  A32DFElemId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32DFElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A32DFElemId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFELEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A32DFElemId), "ZZZZZ9"), context));
                  A56DFElemVer = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56DFElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A56DFElemVer), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFELEMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A56DFElemVer), "ZZZZZ9"), context));
                  AV11DFRuleElemFormId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DFRuleElemFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DFRuleElemFormId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vDFRULEELEMFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11DFRuleElemFormId), "ZZZZZ9"), context));
                  AV8CondicionesXML = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8CondicionesXML", AV8CondicionesXML);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCONDICIONESXML", GetSecureSignedToken( "", AV8CondicionesXML, context));
                  AV35PromptElementoRuleCondicionesXML = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35PromptElementoRuleCondicionesXML", AV35PromptElementoRuleCondicionesXML);
                  // The change flag arrives as text and StrToBool converts it; it is echoed to the
                  // client but, unlike the keys, not signed.
                  AV42hasChanges = StringUtil.StrToBool( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42hasChanges", AV42hasChanges);
               }
            }
         }
         // Without browser local storage the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request driver. Objects and defaults are built while initialized is 0, then INITWEB reads
      /// parameters. Except for dynamic calls, the popup master page is loaded with this object as
      /// its data area and its webExecute runs this class's event and render methods. For ajax
      /// requests without errors the accumulated JSON is written, or, when an event asked for a
      /// redirect, headers are rendered and the redirect and queued ajax commands are sent. cleanup
      /// runs last on every path.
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
            // The master page gets its own context built from this one's handle, data stores and
            // HTTP context, so both write into the same response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup","GXflow.Programs.wfmasterpopup", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the JSON built from all ajax property and attribute
               // assignments made during the cycle becomes the response body.
               if ( ! context.WillRedirect( ) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called at the start of the master page cycle. PA392 runs first (at most once per
      /// instance), then, for non-dyncall requests without errors, START392 runs the Start event
      /// and reads posted values. The result is 1 for a dynamic-call request and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA392( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START392( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head with the form's meta items; START392 adds the description item on
      /// non-SPA requests.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, style sheets and script references, then opens the
      /// body and the MAINFORM form. The form action rebuilds the URL from all nine parameters in
      /// INITWEB order, so a postback reaches the page with the same keys and XML it was opened
      /// with. Master page styles are added only when the page is not wrapped.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when getresponse passed a nonempty dynamic URL; otherwise
         // relative links resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( !( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 reporting version "7.0"; every other
         // browser skips it.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?2018111799123", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Declares on the body that the form has an Enter event that is not skipped, which
         // matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
         // An unwrapped page starts fully transparent through opacity 0 in the body style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank;
         // initialize_properties leaves it empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\"" + formatLink("dynformelementruleconditions.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV40TrnMode)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV11DFRuleElemFormId) + "," + UrlEncode(StringUtil.RTrim(AV8CondicionesXML)) + "," + UrlEncode(StringUtil.RTrim(AV35PromptElementoRuleCondicionesXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV42hasChanges)) + "\">") ;
         // Empty hidden fields that the client fills before posting; EVT392 reads them to choose
         // the event, e.g. "EENTER." for the OK button.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey from the GX_SESSION_ID cookie by decrypting it with the server key; PA392
      /// creates that cookie when it is absent.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sends the state the client must post back. The four structured variables go as ajax
      /// attributes on ajax requests and as hidden structured fields otherwise; STRUP390 reads them
      /// back with ajax_req_read_hidden_sdt on the next POST, so the names here must stay in step
      /// with that method. The grid's configuration goes as GRID_* hidden fields that STRUP390 also
      /// reads back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBAR", AV39toolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBAR", AV39toolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWS", AV38selectedRows);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSELECTEDROWS", AV38selectedRows);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODEL", AV7columnModel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLUMNMODEL", AV7columnModel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATA", AV9data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDATA", AV9data);
         }
         // The mode and input XML are sent together with gxhash_ tokens, as INITWEB does for the
         // same values; the result XML goes without one.
         GxWebStd.gx_hidden_field( context, "vTRNMODE", StringUtil.RTrim( AV40TrnMode));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40TrnMode, "")), context));
         GxWebStd.gx_hidden_field( context, "vCONDICIONESXML", AV8CondicionesXML);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONDICIONESXML", GetSecureSignedToken( "", AV8CondicionesXML, context));
         GxWebStd.gx_hidden_field( context, "vPROMPTELEMENTORULECONDICIONESXML", AV35PromptElementoRuleCondicionesXML);
         // Numbers are written by NToC as up to nine digits with no thousand separator, e.g. width
         // 600 becomes "600", which STRUP390 parses back with CToN.
         GxWebStd.gx_hidden_field( context, "GRID_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
         GxWebStd.gx_hidden_field( context, "GRID_Paging", StringUtil.RTrim( Grid_Paging));
         GxWebStd.gx_hidden_field( context, "GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
         GxWebStd.gx_hidden_field( context, "GRID_Stateful", StringUtil.RTrim( Grid_Stateful));
         GxWebStd.gx_hidden_field( context, "GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
         GxWebStd.gx_hidden_field( context, "GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
         GxWebStd.gx_hidden_field( context, "GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
         GxWebStd.gx_hidden_field( context, "GRID_Selectionmodel", StringUtil.RTrim( Grid_Selectionmodel));
         GxWebStd.gx_hidden_field( context, "GRID_Singleselect", StringUtil.RTrim( Grid_Singleselect));
         GxWebStd.gx_hidden_field( context, "GRID_Hidegroupedfield", StringUtil.RTrim( Grid_Hidegroupedfield));
         GxWebStd.gx_hidden_field( context, "GRID_Loadingmsg", StringUtil.RTrim( Grid_Loadingmsg));
         GxWebStd.gx_hidden_field( context, "GRID_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Pagesize), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Displaymsg", StringUtil.RTrim( Grid_Displaymsg));
         GxWebStd.gx_hidden_field( context, "GRID_Emptymsg", StringUtil.RTrim( Grid_Emptymsg));
         GxWebStd.gx_hidden_field( context, "GRID_Afterpagetext", StringUtil.RTrim( Grid_Afterpagetext));
         GxWebStd.gx_hidden_field( context, "GRID_Beforepagetext", StringUtil.RTrim( Grid_Beforepagetext));
         GxWebStd.gx_hidden_field( context, "GRID_Firsttext", StringUtil.RTrim( Grid_Firsttext));
         GxWebStd.gx_hidden_field( context, "GRID_Lasttext", StringUtil.RTrim( Grid_Lasttext));
         GxWebStd.gx_hidden_field( context, "GRID_Nexttext", StringUtil.RTrim( Grid_Nexttext));
         GxWebStd.gx_hidden_field( context, "GRID_Previoustext", StringUtil.RTrim( Grid_Previoustext));
         GxWebStd.gx_hidden_field( context, "GRID_Refreshtext", StringUtil.RTrim( Grid_Refreshtext));
         GxWebStd.gx_hidden_field( context, "GRID_Remotesort", StringUtil.RTrim( Grid_Remotesort));
         // Carries the id of the toolbar button the user clicked, one of "NEW", "EDIT" or "REMOVE"
         // as set in S112, back to E11392.
         GxWebStd.gx_hidden_field( context, "GRID_Buttonpressedid", StringUtil.RTrim( Grid_Buttonpressedid));
      }

      /// <summary>
      /// Closes the form: hidden state first, then a script block that sets the client's language
      /// and, outside SPA requests, its date, time and number formats, century and time-zone
      /// settings. Focus control, ajax key, component objects, server commands and state follow,
      /// and the page's script files are added after &lt;/form&gt;.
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
      }

      /// <summary>
      /// Writes the body container only for non-dyncall requests without errors. Its class is the
      /// form's class, or "Form" when that is blank, plus "-fx", e.g. "gx-ct-body Form-fx"; the
      /// content inside comes from WE392.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE392( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Called by the master page to run the posted event; the dispatch logic is all in EVT392.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT392( ) ;
      }

      /// <summary>
      /// Reports that the page handles Enter, which EVT392 maps to E15392.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds this page's own URL from the current field values in the nine-parameter order
      /// INITWEB parses; values are URL-encoded and joined by commas. For example, mode UPD with
      /// keys 1, 1, 5, 1 and rule 2 begins "?UPD,1,1,5,1,2," and is followed by the two encoded XML
      /// texts and the flag.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("dynformelementruleconditions.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV40TrnMode)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV11DFRuleElemFormId) + "," + UrlEncode(StringUtil.RTrim(AV8CondicionesXML)) + "," + UrlEncode(StringUtil.RTrim(AV35PromptElementoRuleCondicionesXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV42hasChanges)) ;
      }

      public override String GetPgmname( )
      {
         return "DynFormElementRuleConditions" ;
      }

      /// <summary>
      /// The description is the localized GXWF_RULE_CONDITIONS message, the same text used for the
      /// caption and the meta description.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return context.GetMessage( "GXWF_RULE_CONDITIONS", "") ;
      }

      /// <summary>
      /// Renders the body once. On the first call (wbLoad false) a wrapped page also gets its
      /// headers and opening form, then the message list, the main and error-viewer sections and
      /// the table chain starting at wb_table1_4_392. A later call passes false down the chain, so
      /// the closing halves run without writing. On ajax requests output is turned off first, since
      /// webExecute answers them with JSON.
      /// </summary>
      protected void WB390( )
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
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section_TrnMain", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section_ErrorViewer", "left", "top", "", "", "div");
            /* Table start */
            wb_table1_4_392( true) ;
         }
         else
         {
            wb_table1_4_392( false) ;
         }
      }

      /// <summary>
      /// Closing half of the outer table chain, reached from wb_table2_10_392e. It renders the
      /// controls that carry state between requests: the list XML text area, the prompt-value
      /// editors, the key attributes, the rule id and the change flag. E12392 makes all of them
      /// invisible, so they are present only so that their values can be read back in STRUP390.
      /// </summary>
      protected void wb_table1_4_392e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section_ErrorViewer", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // This text area is the round-trip store for the condition list XML: STRUP390 reads it
            // back on every POST, and E13392, S132 and E15392 parse it.
            GxWebStd.gx_html_textarea( context, edtavElementoreglacondicioncollectionxml_Internalname, AV14ElementoReglaCondicionCollectionXML, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,17);\"", 0, edtavElementoreglacondicioncollectionxml_Visible, 1, 0, 80, "chr", 10, "row", StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_DynFormElementRuleConditions.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            // Numeric editors are rendered with the language's decimal point; the client validates
            // them as integers on change, and STRUP390 rejects values outside 0 to 999999 on the
            // server.
            GxWebStd.gx_single_line_edit( context, edtavPromptelementorulecondicionid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36PromptElementoRuleCondicionId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36PromptElementoRuleCondicionId), "ZZZZZ9")), TempTags+" onchange=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,18);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPromptelementorulecondicionid_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementorulecondicionid_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleConditions.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPromptelementorulecondicionelementover_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34PromptElementoRuleCondicionElementoVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34PromptElementoRuleCondicionElementoVer), "ZZZZZ9")), TempTags+" onchange=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPromptelementorulecondicionelementover_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementorulecondicionelementover_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleConditions.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPromptelementorulecondicionelementoid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33PromptElementoRuleCondicionElementoId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33PromptElementoRuleCondicionElementoId), "ZZZZZ9")), TempTags+" onchange=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPromptelementorulecondicionelementoid_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementorulecondicionelementoid_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleConditions.htm");
            // The four key attributes are rendered with enabled 0 and no event tags, so the user
            // cannot change them; E12392 also hides them.
            GxWebStd.gx_single_line_edit( context, edtDFFormId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A113DFFormId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A113DFFormId), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDFFormId_Jsonclick, 0, "Attribute", "", "", "", "", edtDFFormId_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleConditions.htm");
            GxWebStd.gx_single_line_edit( context, edtDFFormVer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A114DFFormVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A114DFFormVer), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDFFormVer_Jsonclick, 0, "Attribute", "", "", "", "", edtDFFormVer_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleConditions.htm");
            GxWebStd.gx_single_line_edit( context, edtDFElemId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A32DFElemId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A32DFElemId), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDFElemId_Jsonclick, 0, "Attribute", "", "", "", "", edtDFElemId_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleConditions.htm");
            GxWebStd.gx_single_line_edit( context, edtDFElemVer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56DFElemVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A56DFElemVer), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtDFElemVer_Jsonclick, 0, "Attribute", "", "", "", "", edtDFElemVer_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleConditions.htm");
            // The rule id editor's enabled state comes from edtavDfruleelemformid_Enabled, which
            // STRUP390 and initialize_formulas force to 0; a disabled editor shows the formatted
            // value without trimming.
            GxWebStd.gx_single_line_edit( context, edtavDfruleelemformid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DFRuleElemFormId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), ((edtavDfruleelemformid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11DFRuleElemFormId), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV11DFRuleElemFormId), "ZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDfruleelemformid_Jsonclick, 0, "Attribute", "", "", "", "", edtavDfruleelemformid_Visible, edtavDfruleelemformid_Enabled, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleConditions.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            ClassString = "Attribute";
            StyleString = "";
            // The change-flag checkbox is rendered so its state is posted and STRUP390 can read
            // AV42hasChanges back from it.
            GxWebStd.gx_checkbox_ctrl( context, chkavHaschanges_Internalname, StringUtil.BoolToStr( AV42hasChanges), "", "", chkavHaschanges.Visible, 0, "true", "", StyleString, ClassString, "", "", "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPromptelementorulecondicionanterior_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44PromptElementoRuleCondicionAnterior), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44PromptElementoRuleCondicionAnterior), "ZZZZZ9")), TempTags+" onchange=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPromptelementorulecondicionanterior_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementorulecondicionanterior_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleConditions.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            // Each combo's selected value is written as text, one digit for the link and up to
            // four for the operator, and its item list is then sent to the client as the Values
            // property.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPromptelementorulecondicionanteriorvinculo, cmbavPromptelementorulecondicionanteriorvinculo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0)), 1, cmbavPromptelementorulecondicionanteriorvinculo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavPromptelementorulecondicionanteriorvinculo.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,28);\"", "", true, "HLP_DynFormElementRuleConditions.htm");
            cmbavPromptelementorulecondicionanteriorvinculo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPromptelementorulecondicionanteriorvinculo_Internalname, "Values", (String)(cmbavPromptelementorulecondicionanteriorvinculo.ToJavascriptSource()), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavPromptelementorulecondicionoperador, cmbavPromptelementorulecondicionoperador_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)), 1, cmbavPromptelementorulecondicionoperador_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavPromptelementorulecondicionoperador.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,29);\"", "", true, "HLP_DynFormElementRuleConditions.htm");
            cmbavPromptelementorulecondicionoperador.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPromptelementorulecondicionoperador_Internalname, "Values", (String)(cmbavPromptelementorulecondicionoperador.ToJavascriptSource()), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavPromptelementorulecondicionoperando_Internalname, StringUtil.RTrim( AV47PromptElementoRuleCondicionOperando), "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\"", 0, edtavPromptelementorulecondicionoperando_Visible, 1, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_DynFormElementRuleConditions.htm");
         }
         // wbLoad = true makes WB390 take its non-rendering branch on any later call in this
         // request.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the redirect, return and handled markers before STRUP390 runs
      /// the Start event; a leftover nUserReturn of 1 would otherwise suppress event dispatch and
      /// data loading in EVT392 and RF392.
      /// </summary>
      protected void START392( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "GXWF_RULE_CONDITIONS", ""), 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP390( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, as used by getresponse; ExecuteStartEvent and
      /// DispatchEvents are separate entry points for the same two steps.
      /// </summary>
      protected void WS392( )
      {
         START392( ) ;
         EVT392( ) ;
      }

      /// <summary>
      /// Dispatches the posted event, only for POST requests with no pending redirect, no finished
      /// return and no input error from STRUP390. The event name's first character is its type: "M"
      /// names are ignored, and for type "E" a trailing "." is stripped and the rest matched. For
      /// example "EENTER." becomes type "E" and name "ENTER", which runs E15392. wbHandled is set
      /// to 1 for every non-"M" event, matched or not.
      /// </summary>
      protected void EVT392( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means a plain submit with no event; nothing is dispatched and
               // WE392 still refreshes the page.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // After the type is removed, the last character is checked for "."; names
                        // without that trailing dot match no case below.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              // RFR only runs the empty dynload_actions; the data is refreshed
                              // later by WE392 in any case.
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // A toolbar click: E11392 acts on GRID_Buttonpressedid and the
                              // posted selected rows, both read back in STRUP390 before this
                              // dispatch.
                              E11392 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12392 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13392 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14392 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before the test, so E15392 runs for
                                 // ENTER whenever there is no input error.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E15392 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16392 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// End of the request. Unless an event requested a redirect, Refresh rebuilds and renders the
      /// data, and a wrapped page then closes its form; a redirect requested during Refresh also
      /// skips the closing.
      /// </summary>
      protected void WE392( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( );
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
      /// One-time preparation per instance, guarded by nDonePA. A GX_SESSION_ID cookie holding the
      /// encryption key, encrypted with the server key, is created when missing, and GXKey is
      /// decrypted from it. Controls then get their names and combo items, and on full page loads
      /// focus goes to the list XML text area.
      /// </summary>
      protected void PA392( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Focus is set only on full page loads; ajax requests leave the client's current focus
            // alone.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavElementoreglacondicioncollectionxml_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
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

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Forces each combo variable onto one of its items: getValidValue is given the current value
      /// as text and its answer is parsed back. A combo with no items keeps the variable as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavPromptelementorulecondicionanteriorvinculo.ItemCount > 0 )
         {
            AV45PromptElementoRuleCondicionAnteriorVinculo = (short)(NumberUtil.Val( cmbavPromptelementorulecondicionanteriorvinculo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0))), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45PromptElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
         }
         if ( cmbavPromptelementorulecondicionoperador.ItemCount > 0 )
         {
            AV46PromptElementoRuleCondicionOperador = (short)(NumberUtil.Val( cmbavPromptelementorulecondicionoperador.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0))), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46PromptElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)));
         }
      }

      /// <summary>
      /// Refresh entry used by WE392: RF392 does the work, and on full-ajax requests the footer key
      /// is recomputed afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF392( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the error code and keeps the rule id editor disabled, the same standalone formulas
      /// STRUP390 applies.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
         edtavDfruleelemformid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDfruleelemformid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDfruleelemformid_Enabled), 5, 0)), true);
      }

      /// <summary>
      /// Rebuilds the view. E13392 merges or loads the condition list and fills the grid data, then
      /// the combo values are normalized. Unless an event asked to return or redirect, cursor 0 is
      /// opened for the form and version, the Load event runs when the form has at least one
      /// element row, and WB390 renders the page. When OK or Cancel has set nUserReturn to 1,
      /// loading and rendering are skipped entirely.
      /// </summary>
      protected void RF392( )
      {
         /* Execute user event: Refresh */
         E13392 ();
         // The flag brackets the combo normalization so that code checking gxdyncontrolsrefreshing
         // can tell a refresh-time change from a user change.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H00392 */
            pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
            while ( (pr_default.getStatus(0) != 101) )
            {
               /* Execute user event: Load */
               E16392 ();
               // The break limits Load to a single call however many rows the cursor returns; with
               // no rows it never runs.
               break;
            }
            // The cursor is closed after the loop on both paths, including when it returned no
            // rows.
            pr_default.close(0);
            WB390( ) ;
         }
      }

      protected void send_integrity_lvl_hashes392( )
      {
      }

      /// <summary>
      /// Before-start processing: the rule id editor is disabled, and the Start event E12392 hides
      /// the helper controls and builds the toolbar and column model, bracketed by wbGlbDoneStart.
      /// On POST it then reads back every posted value, so the events that follow work on the
      /// browser's state; on GET only the empty dynload_actions runs.
      /// </summary>
      protected void STRUP390( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavDfruleelemformid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDfruleelemformid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDfruleelemformid_Enabled), 5, 0)), true);
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E12392 */
         E12392 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // These structured variables come from the hidden fields written by
            // SendCloseFormHiddens; AV38selectedRows is the list E11392 iterates over.
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBAR"), AV39toolbar);
            ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWS"), AV38selectedRows);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODEL"), AV7columnModel);
            ajax_req_read_hidden_sdt(cgiGet( "vDATA"), AV9data);
            // The posted list XML replaces the field's value before any event runs, so OK, REMOVE
            // and the refresh all work on the browser's latest copy.
            AV14ElementoReglaCondicionCollectionXML = cgiGet( edtavElementoreglacondicioncollectionxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoReglaCondicionCollectionXML", AV14ElementoReglaCondicionCollectionXML);
            // Range check shared by the four numeric prompt fields. The posted text is parsed with
            // the language's decimal point and thousand separator; below 0 or above 999999 adds
            // the GXM_badnum message, moves focus to the field, sets wbErr and stores 0. For
            // example "1234567" is rejected and stored as 0, while "42" is stored as 42. wbErr
            // then stops EVT392 from dispatching any event.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULECONDICIONID");
               GX_FocusControl = edtavPromptelementorulecondicionid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36PromptElementoRuleCondicionId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36PromptElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PromptElementoRuleCondicionId), 6, 0)));
            }
            else
            {
               // In range, the parsed decimal is cast to int, dropping any fraction, e.g. "12.7"
               // becomes 12.
               AV36PromptElementoRuleCondicionId = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36PromptElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PromptElementoRuleCondicionId), 6, 0)));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULECONDICIONELEMENTOVER");
               GX_FocusControl = edtavPromptelementorulecondicionelementover_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34PromptElementoRuleCondicionElementoVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34PromptElementoRuleCondicionElementoVer), 6, 0)));
            }
            else
            {
               AV34PromptElementoRuleCondicionElementoVer = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34PromptElementoRuleCondicionElementoVer), 6, 0)));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULECONDICIONELEMENTOID");
               GX_FocusControl = edtavPromptelementorulecondicionelementoid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33PromptElementoRuleCondicionElementoId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33PromptElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33PromptElementoRuleCondicionElementoId), 6, 0)));
            }
            else
            {
               AV33PromptElementoRuleCondicionElementoId = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33PromptElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33PromptElementoRuleCondicionElementoId), 6, 0)));
            }
            // The change flag comes back from its checkbox, so a value set by an earlier event
            // survives the round trip.
            AV42hasChanges = StringUtil.StrToBool( cgiGet( chkavHaschanges_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42hasChanges", AV42hasChanges);
            if ( ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionanterior_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionanterior_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULECONDICIONANTERIOR");
               GX_FocusControl = edtavPromptelementorulecondicionanterior_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44PromptElementoRuleCondicionAnterior = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PromptElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PromptElementoRuleCondicionAnterior), 6, 0)));
            }
            else
            {
               AV44PromptElementoRuleCondicionAnterior = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementorulecondicionanterior_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PromptElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PromptElementoRuleCondicionAnterior), 6, 0)));
            }
            // The combos are read without a range check: NumberUtil.Val parses the posted text and
            // the result is cast to short; fix_multi_value_controls later maps it onto a valid
            // item.
            cmbavPromptelementorulecondicionanteriorvinculo.CurrentValue = cgiGet( cmbavPromptelementorulecondicionanteriorvinculo_Internalname);
            AV45PromptElementoRuleCondicionAnteriorVinculo = (short)(NumberUtil.Val( cgiGet( cmbavPromptelementorulecondicionanteriorvinculo_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45PromptElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
            cmbavPromptelementorulecondicionoperador.CurrentValue = cgiGet( cmbavPromptelementorulecondicionoperador_Internalname);
            AV46PromptElementoRuleCondicionOperador = (short)(NumberUtil.Val( cgiGet( cmbavPromptelementorulecondicionoperador_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46PromptElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)));
            // The operand is taken as posted text with no check here.
            AV47PromptElementoRuleCondicionOperando = cgiGet( edtavPromptelementorulecondicionoperando_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47PromptElementoRuleCondicionOperando", AV47PromptElementoRuleCondicionOperando);
            /* Read saved values. */
            Grid_Width = (int)(context.localUtil.CToN( cgiGet( "GRID_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Height = (int)(context.localUtil.CToN( cgiGet( "GRID_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Grouping = cgiGet( "GRID_Grouping");
            Grid_Paging = cgiGet( "GRID_Paging");
            Grid_Identifier = cgiGet( "GRID_Identifier");
            Grid_Stateful = cgiGet( "GRID_Stateful");
            Grid_Autoheight = cgiGet( "GRID_Autoheight");
            Grid_Forcefit = cgiGet( "GRID_Forcefit");
            Grid_Usetoolbar = cgiGet( "GRID_Usetoolbar");
            Grid_Selectionmodel = cgiGet( "GRID_Selectionmodel");
            Grid_Singleselect = cgiGet( "GRID_Singleselect");
            Grid_Hidegroupedfield = cgiGet( "GRID_Hidegroupedfield");
            Grid_Loadingmsg = cgiGet( "GRID_Loadingmsg");
            Grid_Pagesize = (int)(context.localUtil.CToN( cgiGet( "GRID_Pagesize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Displaymsg = cgiGet( "GRID_Displaymsg");
            Grid_Emptymsg = cgiGet( "GRID_Emptymsg");
            Grid_Afterpagetext = cgiGet( "GRID_Afterpagetext");
            Grid_Beforepagetext = cgiGet( "GRID_Beforepagetext");
            Grid_Firsttext = cgiGet( "GRID_Firsttext");
            Grid_Lasttext = cgiGet( "GRID_Lasttext");
            Grid_Nexttext = cgiGet( "GRID_Nexttext");
            Grid_Previoustext = cgiGet( "GRID_Previoustext");
            Grid_Refreshtext = cgiGet( "GRID_Refreshtext");
            Grid_Remotesort = cgiGet( "GRID_Remotesort");
            Grid_Buttonpressedid = cgiGet( "GRID_Buttonpressedid");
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
         E12392 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: hides every helper control (list XML, prompt fields, key attributes, change
      /// flag and rule id) both in the server fields and on the client through ajax property
      /// updates, so only the grid and the buttons show. S112 then loads the column model, toolbar
      /// and grid texts.
      /// </summary>
      protected void E12392( )
      {
         /* Start Routine */
         edtavElementoreglacondicioncollectionxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoreglacondicioncollectionxml_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoreglacondicioncollectionxml_Visible), 5, 0)), true);
         edtavPromptelementorulecondicionelementoid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementorulecondicionelementoid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementorulecondicionelementoid_Visible), 5, 0)), true);
         edtavPromptelementorulecondicionid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementorulecondicionid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementorulecondicionid_Visible), 5, 0)), true);
         edtavPromptelementorulecondicionelementover_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementorulecondicionelementover_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementorulecondicionelementover_Visible), 5, 0)), true);
         edtavPromptelementorulecondicionanterior_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementorulecondicionanterior_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementorulecondicionanterior_Visible), 5, 0)), true);
         cmbavPromptelementorulecondicionanteriorvinculo.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPromptelementorulecondicionanteriorvinculo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPromptelementorulecondicionanteriorvinculo.Visible), 5, 0)), true);
         cmbavPromptelementorulecondicionoperador.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPromptelementorulecondicionoperador_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPromptelementorulecondicionoperador.Visible), 5, 0)), true);
         edtavPromptelementorulecondicionoperando_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementorulecondicionoperando_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementorulecondicionoperando_Visible), 5, 0)), true);
         edtDFFormId_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFFormId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFFormId_Visible), 5, 0)), true);
         edtDFFormVer_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFFormVer_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFFormVer_Visible), 5, 0)), true);
         edtDFElemId_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFElemId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFElemId_Visible), 5, 0)), true);
         edtDFElemVer_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFElemVer_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFElemVer_Visible), 5, 0)), true);
         chkavHaschanges.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHaschanges_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHaschanges.Visible), 5, 0)), true);
         edtavDfruleelemformid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDfruleelemformid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDfruleelemformid_Visible), 5, 0)), true);
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh event, which keeps the list XML current. When the hidden list XML is not blank it
      /// is parsed and, if the condition popup returned values, they are merged in. When it is
      /// blank, the list is first built from the database or from the caller's input XML. S122 then
      /// turns the collection into grid rows.
      /// </summary>
      protected void E13392( )
      {
         /* Refresh Routine */
         AV13ElementoReglaCondicionCollection = new GXBaseCollection<SdtDynFormElementRule_Condicion>( context, "Condicion", "DynForm");
         if ( StringUtil.StrCmp(StringUtil.Trim( AV14ElementoReglaCondicionCollectionXML), "") != 0 )
         {
            AV13ElementoReglaCondicionCollection.FromXml(StringUtil.Trim( AV14ElementoReglaCondicionCollectionXML), null, "DynFormElementRule.CondicionCollection", "DynForm");
            // The popup reports back through the prompt variables: a nonzero element id or element
            // version means a condition to apply. When both are zero, for example after an earlier
            // merge cleared them, the list is left unchanged.
            if ( AV33PromptElementoRuleCondicionElementoId != 0 || 0 != AV34PromptElementoRuleCondicionElementoVer )
            {
               // A nonzero prompt condition id means an edit: the item with that id is found by a
               // linear scan from position 1 and its six fields are overwritten; when no item has
               // that id nothing changes. A zero id, as S152 sets for NEW, means an insert.
               if ( 0 != AV36PromptElementoRuleCondicionId )
               {
                  AV51GXV1 = 1;
                  while ( AV51GXV1 <= AV13ElementoReglaCondicionCollection.Count )
                  {
                     AV15ElementoRuleCondicion = ((SdtDynFormElementRule_Condicion)AV13ElementoReglaCondicionCollection.Item(AV51GXV1));
                     if ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid == AV36PromptElementoRuleCondicionId )
                     {
                        AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementoid = AV33PromptElementoRuleCondicionElementoId;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                        AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementover = AV34PromptElementoRuleCondicionElementoVer;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                        AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperador = AV46PromptElementoRuleCondicionOperador;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                        AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperando = AV47PromptElementoRuleCondicionOperando;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                        AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanterior = AV44PromptElementoRuleCondicionAnterior;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                        AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo = AV45PromptElementoRuleCondicionAnteriorVinculo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     AV51GXV1 = (int)(AV51GXV1+1);
                  }
               }
               else
               {
                  // Insert: the new item gets an id one more than the current
                  // AV20ElementoRuleCondicionId, e.g. 4 when it holds 3, and is added to the
                  // collection with the popup's six values.
                  AV15ElementoRuleCondicion = new SdtDynFormElementRule_Condicion(context);
                  AV20ElementoRuleCondicionId = (int)(AV20ElementoRuleCondicionId+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20ElementoRuleCondicionId), 6, 0)));
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid = AV20ElementoRuleCondicionId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementoid = AV33PromptElementoRuleCondicionElementoId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementover = AV34PromptElementoRuleCondicionElementoVer;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperador = AV46PromptElementoRuleCondicionOperador;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperando = AV47PromptElementoRuleCondicionOperando;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanterior = AV44PromptElementoRuleCondicionAnterior;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo = AV45PromptElementoRuleCondicionAnteriorVinculo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV13ElementoReglaCondicionCollection.Add(AV15ElementoRuleCondicion, 0);
               }
               // The changed list is serialized back into the hidden XML field, and every prompt
               // variable is reset to 0 or empty, so the same popup result is not applied again on
               // the next refresh.
               AV14ElementoReglaCondicionCollectionXML = AV13ElementoReglaCondicionCollection.ToXml(false, true, "DynFormElementRule.CondicionCollection", "DynForm");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoReglaCondicionCollectionXML", AV14ElementoReglaCondicionCollectionXML);
               AV36PromptElementoRuleCondicionId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36PromptElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PromptElementoRuleCondicionId), 6, 0)));
               AV33PromptElementoRuleCondicionElementoId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33PromptElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33PromptElementoRuleCondicionElementoId), 6, 0)));
               AV34PromptElementoRuleCondicionElementoVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34PromptElementoRuleCondicionElementoVer), 6, 0)));
               AV46PromptElementoRuleCondicionOperador = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46PromptElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)));
               AV47PromptElementoRuleCondicionOperando = "";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47PromptElementoRuleCondicionOperando", AV47PromptElementoRuleCondicionOperando);
               AV44PromptElementoRuleCondicionAnterior = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PromptElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PromptElementoRuleCondicionAnterior), 6, 0)));
               AV45PromptElementoRuleCondicionAnteriorVinculo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45PromptElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
            }
         }
         else
         {
            // Blank hidden XML means the list has not yet been built in this page. Without caller
            // XML the conditions are read from the database for the five keys; with caller XML
            // that text is used instead.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CondicionesXML)) )
            {
               AV13ElementoReglaCondicionCollection.Clear();
               // Registers the rule id and the key values as dynamic parameters of cursor 1 before
               // it is executed with the five keys.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV11DFRuleElemFormId ,
                                                    A166DFRuleElemFormId ,
                                                    A113DFFormId ,
                                                    A114DFFormVer ,
                                                    A32DFElemId ,
                                                    A56DFElemVer } ,
                                                    new int[]{
                                                    3, 3, 3, 3, 3, 3
                                                    }
               });
               /* Using cursor H00393 */
               pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, AV11DFRuleElemFormId});
               // Each row's columns arrive in the H00393_ buffers, are copied into the A fields
               // and from there into a new condition item, and readNext fetches the next row until
               // the status marks the end. Rows come ordered by condition id, so the collection
               // follows that order.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A166DFRuleElemFormId = H00393_A166DFRuleElemFormId[0] ;
                  A170DFRuleElemFormCndId = H00393_A170DFRuleElemFormCndId[0] ;
                  A168DFRuleElemFormCndElemId = H00393_A168DFRuleElemFormCndElemId[0] ;
                  A169DFRuleElemFormCndElemVer = H00393_A169DFRuleElemFormCndElemVer[0] ;
                  A171DFRuleElemFormCndOpe = H00393_A171DFRuleElemFormCndOpe[0] ;
                  A172DFRuleElemFormCndOpn = H00393_A172DFRuleElemFormCndOpn[0] ;
                  A179DFRuleElemFormCndPrevOpe = H00393_A179DFRuleElemFormCndPrevOpe[0] ;
                  n179DFRuleElemFormCndPrevOpe = H00393_n179DFRuleElemFormCndPrevOpe[0] ;
                  A173DFRuleElemFormCndPrev = H00393_A173DFRuleElemFormCndPrev[0] ;
                  n173DFRuleElemFormCndPrev = H00393_n173DFRuleElemFormCndPrev[0] ;
                  AV15ElementoRuleCondicion = new SdtDynFormElementRule_Condicion(context);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid = A170DFRuleElemFormCndId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementoid = A168DFRuleElemFormCndElemId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementover = A169DFRuleElemFormCndElemVer;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperador = A171DFRuleElemFormCndOpe;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperando = A172DFRuleElemFormCndOpn;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanterior = A173DFRuleElemFormCndPrev;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo = A179DFRuleElemFormCndPrevOpe;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
                  AV13ElementoReglaCondicionCollection.Add(AV15ElementoRuleCondicion, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // The loaded rows are stored as the hidden list XML, which later events and
               // refreshes parse again.
               AV14ElementoReglaCondicionCollectionXML = AV13ElementoReglaCondicionCollection.ToXml(false, true, "DynFormElementRule.CondicionCollection", "DynForm");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoReglaCondicionCollectionXML", AV14ElementoReglaCondicionCollectionXML);
               AV13ElementoReglaCondicionCollection.Clear();
            }
            else
            {
               // Caller-supplied XML is parsed and written back out, so the hidden field holds it
               // in the collection's own serialized form.
               AV13ElementoReglaCondicionCollection.FromXml(AV8CondicionesXML, null, "DynFormElementRule.CondicionCollection", "DynForm");
               AV14ElementoReglaCondicionCollectionXML = AV13ElementoReglaCondicionCollection.ToXml(false, true, "DynFormElementRule.CondicionCollection", "DynForm");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoReglaCondicionCollectionXML", AV14ElementoReglaCondicionCollectionXML);
            }
         }
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the grid column model from wfdynformelementruleconditioncolumnmodel through the GXt_
      /// temporary, rebuilds the toolbar from empty, and sets the grid's localized paging and
      /// message texts.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADCOLUMNMODEL' Routine */
         GXt_SdtgxuiGridColumnModel1 = AV7columnModel;
         new wfdynformelementruleconditioncolumnmodel(context ).execute( out  GXt_SdtgxuiGridColumnModel1) ;
         AV7columnModel = GXt_SdtgxuiGridColumnModel1;
         // Clearing first keeps buttons from an earlier Start call in the same instance from being
         // added twice.
         AV39toolbar.gxTpr_Buttons.Clear();
         // Only modes "INS" and "UPD" get the NEW, EDIT and REMOVE buttons; any other mode, such
         // as "viewer", leaves the toolbar empty. The button ids are the strings E11392 compares
         // with GRID_Buttonpressedid, so both places must use the same text.
         if ( ( StringUtil.StrCmp(AV40TrnMode, "INS") == 0 ) || ( StringUtil.StrCmp(AV40TrnMode, "UPD") == 0 ) )
         {
            AV6button = new SdtgxuiButton(context);
            AV6button.gxTpr_Id = "NEW";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Text = context.GetMessage( "GXWF_NEW", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Icon = context.convertURL( (String)(context.GetImagePath( "2fac0754-6731-4f39-a65f-f087a0c94f3a", "GXflow", context.GetTheme( ))));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV39toolbar.gxTpr_Buttons.Add(AV6button, 0);
            AV6button = new SdtgxuiButton(context);
            AV6button.gxTpr_Id = "EDIT";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Text = context.GetMessage( "GXWF_EDIT", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Icon = context.convertURL( (String)(context.GetImagePath( "73cbf702-aad1-4ef0-a77b-d1efc9d4221c", "GXflow", context.GetTheme( ))));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV39toolbar.gxTpr_Buttons.Add(AV6button, 0);
            AV6button = new SdtgxuiButton(context);
            AV6button.gxTpr_Id = "REMOVE";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Text = context.GetMessage( "GXWF_REMOVE", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Icon = context.convertURL( (String)(context.GetImagePath( "db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( ))));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV6button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6button", AV6button);
            AV39toolbar.gxTpr_Buttons.Add(AV6button, 0);
         }
         // These localized texts replace the English defaults from initialize_properties, and each
         // is also pushed to the grid user control as a property.
         Grid_Afterpagetext = context.GetMessage( "GXWF_OF_{0}", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "AfterPageText", Grid_Afterpagetext);
         Grid_Beforepagetext = context.GetMessage( "GXWF_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "BeforePageText", Grid_Beforepagetext);
         Grid_Displaymsg = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "DisplayMsg", Grid_Displaymsg);
         Grid_Emptymsg = context.GetMessage( "GXWF_NO_RESULTS_TO_DISPLAY", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "EmptyMsg", Grid_Emptymsg);
         Grid_Firsttext = context.GetMessage( "GXWF_FIRST_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "FirstText", Grid_Firsttext);
         Grid_Lasttext = context.GetMessage( "GXWF_LAST_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "LastText", Grid_Lasttext);
         Grid_Loadingmsg = context.GetMessage( "GXWF_LOADING", "")+"...";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "LoadingMsg", Grid_Loadingmsg);
         Grid_Nexttext = context.GetMessage( "GXWF_NEXT_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "NextText", Grid_Nexttext);
         Grid_Previoustext = context.GetMessage( "GXWF_PREVIOUS_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "PreviousText", Grid_Previoustext);
         Grid_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Grid_Internalname, "RefreshText", Grid_Refreshtext);
      }

      /// <summary>
      /// Fills the grid data from the condition collection. The item list is cleared and Total
      /// reset, then for each condition its fields are copied into the ElementoRuleCondicion
      /// variables, the element name is looked up, and a row is built with ids, operator and link
      /// names. Total ends equal to the number of conditions, e.g. 3 conditions give 3 rows and
      /// Total 3, and the client grid control is then asked to refresh.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDVALUES' Routine */
         AV9data.gxTpr_Total = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9data", AV9data);
         AV9data.gxTpr_Items.Clear();
         AV53GXV2 = 1;
         while ( AV53GXV2 <= AV13ElementoReglaCondicionCollection.Count )
         {
            AV15ElementoRuleCondicion = ((SdtDynFormElementRule_Condicion)AV13ElementoReglaCondicionCollection.Item(AV53GXV2));
            // The condition variables are overwritten on each pass, so after the loop they hold
            // the last listed condition, which inserts in E13392 count up from.
            AV20ElementoRuleCondicionId = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20ElementoRuleCondicionId), 6, 0)));
            AV18ElementoRuleCondicionElementoId = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementoid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18ElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18ElementoRuleCondicionElementoId), 6, 0)));
            AV19ElementoRuleCondicionElementoVer = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementover;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19ElementoRuleCondicionElementoVer), 6, 0)));
            AV21ElementoRuleCondicionOperador = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperador;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ElementoRuleCondicionOperador), 4, 0)));
            AV22ElementoRuleCondicionOperando = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperando;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ElementoRuleCondicionOperando", AV22ElementoRuleCondicionOperando);
            AV16ElementoRuleCondicionAnterior = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanterior;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16ElementoRuleCondicionAnterior), 6, 0)));
            AV17ElementoRuleCondicionAnteriorVinculo = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV17ElementoRuleCondicionAnteriorVinculo), 1, 0));
            // The element name is looked up only when both element id and element version are
            // nonzero.
            if ( ( AV18ElementoRuleCondicionElementoId != 0 ) && ( 0 != AV19ElementoRuleCondicionElementoVer ) )
            {
               /* Execute user subroutine: S162 */
               S162 ();
               if (returnInSub) return;
            }
            AV10dataItem = new SdtWFDynamicFormConditionData_Item(context);
            AV10dataItem.gxTpr_Conditionid = AV20ElementoRuleCondicionId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV10dataItem.gxTpr_Elementid = AV18ElementoRuleCondicionElementoId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV10dataItem.gxTpr_Elementversion = AV19ElementoRuleCondicionElementoVer;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV10dataItem.gxTpr_Elementname = AV12ElementoNombre;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV10dataItem.gxTpr_Conditionoperator = AV21ElementoRuleCondicionOperador;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            // Operator 0 means no operator was chosen, so the name stays empty; any other code
            // gets its description from the operator domain.
            if ( 0 != AV10dataItem.gxTpr_Conditionoperator )
            {
               AV10dataItem.gxTpr_Conditionoperatorname = gxdomaindynformcondicionoperador.getDescription(context,AV10dataItem.gxTpr_Conditionoperator);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            }
            else
            {
               AV10dataItem.gxTpr_Conditionoperatorname = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            }
            AV10dataItem.gxTpr_Conditionoperand = AV22ElementoRuleCondicionOperando;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV10dataItem.gxTpr_Previouscondition = AV16ElementoRuleCondicionAnterior;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV10dataItem.gxTpr_Previousoperator = AV17ElementoRuleCondicionAnteriorVinculo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            // The link name is looked up for every row, including code 0, which the link combo
            // labels with the OR message.
            AV10dataItem.gxTpr_Previousoperatorname = gxdomaindynformlogicaloperator.getDescription(context,AV10dataItem.gxTpr_Previousoperator);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10dataItem", AV10dataItem);
            AV9data.gxTpr_Items.Add(AV10dataItem, 0);
            AV9data.gxTpr_Total = (long)(AV9data.gxTpr_Total+1);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9data", AV9data);
            AV53GXV2 = (int)(AV53GXV2+1);
         }
         // Asks the client-side grid control in GRIDContainer to refresh so it shows the rebuilt
         // data.
         this.executeUsercontrolMethod("", false, "GRIDContainer", "Refresh", "", new Object[] {});
      }

      /// <summary>
      /// Toolbar click handler. For each selected row its values are copied into the condition
      /// variables, then REMOVE or EDIT runs for that row. NEW is handled once after the loop and
      /// does not depend on any selection.
      /// </summary>
      protected void E11392( )
      {
         /* Grid_Buttonpressed Routine */
         AV54GXV3 = 1;
         while ( AV54GXV3 <= AV38selectedRows.Count )
         {
            AV37selectedRow = ((SdtWFDynamicFormConditionData_Item)AV38selectedRows.Item(AV54GXV3));
            AV20ElementoRuleCondicionId = AV37selectedRow.gxTpr_Conditionid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20ElementoRuleCondicionId), 6, 0)));
            AV18ElementoRuleCondicionElementoId = AV37selectedRow.gxTpr_Elementid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18ElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18ElementoRuleCondicionElementoId), 6, 0)));
            AV19ElementoRuleCondicionElementoVer = AV37selectedRow.gxTpr_Elementversion;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19ElementoRuleCondicionElementoVer), 6, 0)));
            AV21ElementoRuleCondicionOperador = AV37selectedRow.gxTpr_Conditionoperator;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ElementoRuleCondicionOperador), 4, 0)));
            AV22ElementoRuleCondicionOperando = AV37selectedRow.gxTpr_Conditionoperand;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ElementoRuleCondicionOperando", AV22ElementoRuleCondicionOperando);
            AV16ElementoRuleCondicionAnterior = AV37selectedRow.gxTpr_Previouscondition;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16ElementoRuleCondicionAnterior), 6, 0)));
            AV17ElementoRuleCondicionAnteriorVinculo = AV37selectedRow.gxTpr_Previousoperator;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV17ElementoRuleCondicionAnteriorVinculo), 1, 0));
            if ( StringUtil.StrCmp(Grid_Buttonpressedid, "REMOVE") == 0 )
            {
               /* Executing action 'REMOVE' */
               S132 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "EDIT") == 0 )
            {
               /* Executing action 'EDIT' */
               S142 ();
               if (returnInSub) return;
            }
            AV54GXV3 = (int)(AV54GXV3+1);
         }
         // NEW is tested outside the loop, so it works with an empty selection and runs only once.
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "NEW") == 0 )
         {
            /* Executing action 'NEW' */
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cancel: the change flag is cleared and the result XML is returned as it stands, which is
      /// the value received through execute (empty) or the URL, so no edits are returned.
      /// nUserReturn = 1 and returnInSub end the request's event processing and make RF392 skip
      /// loading and rendering.
      /// </summary>
      protected void E14392( )
      {
         /* 'DoCancel' Routine */
         AV42hasChanges = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42hasChanges", AV42hasChanges);
         context.setWebReturnParms(new Object[] {(string)AV35PromptElementoRuleCondicionesXML,(bool)AV42hasChanges});
         context.setWebReturnParmsMetadata(new Object[] {"AV35PromptElementoRuleCondicionesXML","AV42hasChanges"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E15392 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// OK: renumbers the conditions, links them into a chain and returns the list. Starting from
      /// the current AV20ElementoRuleCondicionId, each item gets the next id, and every item after
      /// the first has its previous-condition reference set to the id just given to the item before
      /// it. When that start value is 0, three items become ids 1, 2 and 3, with item 2 pointing to
      /// 1 and item 3 to 2, while the first keeps its own reference.
      /// </summary>
      protected void E15392( )
      {
         /* Enter Routine */
         AV42hasChanges = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42hasChanges", AV42hasChanges);
         // The list is parsed from the hidden XML field, which holds every merge and removal made
         // so far in this popup.
         AV13ElementoReglaCondicionCollection.FromXml(AV14ElementoReglaCondicionCollectionXML, null, "DynFormElementRule.CondicionCollection", "DynForm");
         AV25esPrimero = true;
         AV55GXV4 = 1;
         while ( AV55GXV4 <= AV13ElementoReglaCondicionCollection.Count )
         {
            AV15ElementoRuleCondicion = ((SdtDynFormElementRule_Condicion)AV13ElementoReglaCondicionCollection.Item(AV55GXV4));
            AV20ElementoRuleCondicionId = (int)(AV20ElementoRuleCondicionId+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20ElementoRuleCondicionId), 6, 0)));
            AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid = AV20ElementoRuleCondicionId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
            if ( AV25esPrimero )
            {
               AV25esPrimero = false;
            }
            else
            {
               AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanterior = AV5AnteriorId;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
               if ( 0 == AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo )
               {
                  AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo = 0;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15ElementoRuleCondicion", AV15ElementoRuleCondicion);
               }
            }
            // The id just assigned is remembered so the next item can point back to it.
            AV5AnteriorId = AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5AnteriorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5AnteriorId), 6, 0)));
            AV55GXV4 = (int)(AV55GXV4+1);
         }
         // The renumbered list becomes the result XML returned together with the change flag true.
         AV35PromptElementoRuleCondicionesXML = AV13ElementoReglaCondicionCollection.ToXml(false, true, "DynFormElementRule.CondicionCollection", "DynForm");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35PromptElementoRuleCondicionesXML", AV35PromptElementoRuleCondicionesXML);
         context.setWebReturnParms(new Object[] {(string)AV35PromptElementoRuleCondicionesXML,(bool)AV42hasChanges});
         context.setWebReturnParmsMetadata(new Object[] {"AV35PromptElementoRuleCondicionesXML","AV42hasChanges"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// NEW: all prompt variables are zeroed, which later makes E13392 treat the popup's answer as
      /// an insert, and the condition popup opens in "INS" mode. The URL passes mode, the four keys
      /// and the seven prompt values, then an empty string; the name list gives the page variables
      /// that take the popup's returned values, including AV42hasChanges. DoAjaxRefresh then
      /// requests a refresh, in which E13392 merges what came back.
      /// </summary>
      protected void S152( )
      {
         /* 'DO INSERT' Routine */
         AV36PromptElementoRuleCondicionId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36PromptElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PromptElementoRuleCondicionId), 6, 0)));
         AV33PromptElementoRuleCondicionElementoId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33PromptElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33PromptElementoRuleCondicionElementoId), 6, 0)));
         AV34PromptElementoRuleCondicionElementoVer = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34PromptElementoRuleCondicionElementoVer), 6, 0)));
         AV46PromptElementoRuleCondicionOperador = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46PromptElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)));
         AV47PromptElementoRuleCondicionOperando = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47PromptElementoRuleCondicionOperando", AV47PromptElementoRuleCondicionOperando);
         AV44PromptElementoRuleCondicionAnterior = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PromptElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PromptElementoRuleCondicionAnterior), 6, 0)));
         AV45PromptElementoRuleCondicionAnteriorVinculo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45PromptElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
         AV48TrnModeAux = "INS";
         context.PopUp(formatLink("dynformwpelementrulecondition.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV48TrnModeAux)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV36PromptElementoRuleCondicionId) + "," + UrlEncode("" +AV33PromptElementoRuleCondicionElementoId) + "," + UrlEncode("" +AV34PromptElementoRuleCondicionElementoVer) + "," + UrlEncode("" +AV46PromptElementoRuleCondicionOperador) + "," + UrlEncode(StringUtil.RTrim(AV47PromptElementoRuleCondicionOperando)) + "," + UrlEncode("" +AV44PromptElementoRuleCondicionAnterior) + "," + UrlEncode("" +AV45PromptElementoRuleCondicionAnteriorVinculo) + "," + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV36PromptElementoRuleCondicionId","AV33PromptElementoRuleCondicionElementoId","AV34PromptElementoRuleCondicionElementoVer","AV46PromptElementoRuleCondicionOperador","AV47PromptElementoRuleCondicionOperando","AV44PromptElementoRuleCondicionAnterior","AV45PromptElementoRuleCondicionAnteriorVinculo","AV42hasChanges"});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// EDIT: the selected row's values become the prompt values and the popup opens in "UPD" mode
      /// with them; the nonzero condition id passed along is what lets E13392 find and overwrite
      /// the same item afterwards.
      /// </summary>
      protected void S142( )
      {
         /* 'DO EDIT' Routine */
         AV36PromptElementoRuleCondicionId = AV20ElementoRuleCondicionId;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36PromptElementoRuleCondicionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PromptElementoRuleCondicionId), 6, 0)));
         AV33PromptElementoRuleCondicionElementoId = AV18ElementoRuleCondicionElementoId;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33PromptElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33PromptElementoRuleCondicionElementoId), 6, 0)));
         AV34PromptElementoRuleCondicionElementoVer = AV19ElementoRuleCondicionElementoVer;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34PromptElementoRuleCondicionElementoVer), 6, 0)));
         AV46PromptElementoRuleCondicionOperador = AV21ElementoRuleCondicionOperador;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46PromptElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)));
         AV47PromptElementoRuleCondicionOperando = AV22ElementoRuleCondicionOperando;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47PromptElementoRuleCondicionOperando", AV47PromptElementoRuleCondicionOperando);
         AV44PromptElementoRuleCondicionAnterior = AV16ElementoRuleCondicionAnterior;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PromptElementoRuleCondicionAnterior", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PromptElementoRuleCondicionAnterior), 6, 0)));
         AV45PromptElementoRuleCondicionAnteriorVinculo = AV17ElementoRuleCondicionAnteriorVinculo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45PromptElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
         AV48TrnModeAux = "UPD";
         context.PopUp(formatLink("dynformwpelementrulecondition.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV48TrnModeAux)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV36PromptElementoRuleCondicionId) + "," + UrlEncode("" +AV33PromptElementoRuleCondicionElementoId) + "," + UrlEncode("" +AV34PromptElementoRuleCondicionElementoVer) + "," + UrlEncode("" +AV46PromptElementoRuleCondicionOperador) + "," + UrlEncode(StringUtil.RTrim(AV47PromptElementoRuleCondicionOperando)) + "," + UrlEncode("" +AV44PromptElementoRuleCondicionAnterior) + "," + UrlEncode("" +AV45PromptElementoRuleCondicionAnteriorVinculo) + "," + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV36PromptElementoRuleCondicionId","AV33PromptElementoRuleCondicionElementoId","AV34PromptElementoRuleCondicionElementoVer","AV46PromptElementoRuleCondicionOperador","AV47PromptElementoRuleCondicionOperando","AV44PromptElementoRuleCondicionAnterior","AV45PromptElementoRuleCondicionAnteriorVinculo","AV42hasChanges"});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// REMOVE: the hidden list XML is parsed and scanned for the first item whose element id,
      /// element version, operator, operand, previous condition and link all equal the selected
      /// row's; the id must match too unless the selected id is 0. AV27i counts the 1-based
      /// position, so a match at the second item removes item 2. The shortened list is written back
      /// to the hidden XML and a refresh is requested.
      /// </summary>
      protected void S132( )
      {
         /* 'DO REMOVE' Routine */
         AV13ElementoReglaCondicionCollection.FromXml(AV14ElementoReglaCondicionCollectionXML, null, "DynFormElementRule.CondicionCollection", "DynForm");
         AV27i = 1;
         AV56GXV5 = 1;
         while ( AV56GXV5 <= AV13ElementoReglaCondicionCollection.Count )
         {
            AV15ElementoRuleCondicion = ((SdtDynFormElementRule_Condicion)AV13ElementoReglaCondicionCollection.Item(AV56GXV5));
            // Matching on every field, not only on the id, lets a row be found even when the list
            // holds items that share an id.
            if ( ( ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionid == AV20ElementoRuleCondicionId ) || ( AV20ElementoRuleCondicionId == 0 ) ) && ( ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperador == AV21ElementoRuleCondicionOperador ) && ( StringUtil.StrCmp(AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionoperando, AV22ElementoRuleCondicionOperando) == 0 ) && ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanterior == AV16ElementoRuleCondicionAnterior ) && ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionanteriorvinculo == AV17ElementoRuleCondicionAnteriorVinculo ) && ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementoid == AV18ElementoRuleCondicionElementoId ) ) && ( AV15ElementoRuleCondicion.gxTpr_Elementorulecondicionelementover == AV19ElementoRuleCondicionElementoVer ) )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV27i = (short)(AV27i+1);
            AV56GXV5 = (int)(AV56GXV5+1);
         }
         AV13ElementoReglaCondicionCollection.RemoveItem((int)(AV27i));
         AV14ElementoReglaCondicionCollectionXML = AV13ElementoReglaCondicionCollection.ToXml(false, true, "DynFormElementRule.CondicionCollection", "DynForm");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoReglaCondicionCollectionXML", AV14ElementoReglaCondicionCollectionXML);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Looks up the display name of the element in AV18ElementoRuleCondicionElementoId and
      /// AV19ElementoRuleCondicionElementoVer for the current form and version. The cursor only
      /// confirms that the form version has at least one element row; for the first row
      /// dynformgetelemname is called once and the loop breaks. With no element rows the name stays
      /// empty.
      /// </summary>
      protected void S162( )
      {
         /* 'LOAD ELEMENT NAME' Routine */
         AV12ElementoNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoNombre", AV12ElementoNombre);
         /* Using cursor H00394 */
         pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // The name goes through the GXt_char2 temporary because the procedure returns it in an
            // out parameter.
            GXt_char2 = AV12ElementoNombre;
            new dynformgetelemname(context ).execute(  A113DFFormId,  A114DFFormVer,  AV18ElementoRuleCondicionElementoId,  AV19ElementoRuleCondicionElementoVer, out  GXt_char2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113DFFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A113DFFormId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A113DFFormId), "ZZZZZ9"), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114DFFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A114DFFormVer), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A114DFFormVer), "ZZZZZ9"), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18ElementoRuleCondicionElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18ElementoRuleCondicionElementoId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ElementoRuleCondicionElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19ElementoRuleCondicionElementoVer), 6, 0)));
            AV12ElementoNombre = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoNombre", AV12ElementoNombre);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(2);
      }

      protected void nextLoad( )
      {
      }

      protected void E16392( )
      {
         /* Grid_Load Routine */
      }

      /// <summary>
      /// Opens the outer layout table: one cell holding the GRIDContainer div in which the client
      /// grid control draws, and a right-aligned cell in which wb_table2_10_392 writes the buttons.
      /// With wbgen false nothing is written, but the chain still runs to its end.
      /// </summary>
      protected void wb_table1_4_392( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "<p>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\"GRIDContainer\"></div>") ;
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td align=\"right\"  class='Table'>") ;
            wb_table2_10_392( true) ;
         }
         else
         {
            wb_table2_10_392( false) ;
         }
      }

      /// <summary>
      /// Closes the outer table after the button table, then continues with wb_table1_4_392e, which
      /// writes the hidden helper controls.
      /// </summary>
      protected void wb_table2_10_392e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_392e( true) ;
         }
         else
         {
            wb_table1_4_392e( false) ;
         }
      }

      /// <summary>
      /// Writes the button table. OK carries the event text "EENTER.", which EVT392 turns into
      /// ENTER and E15392; Cancel carries "ECANCEL.".
      /// </summary>
      protected void wb_table2_10_392( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
            ClassString = "ButtonFixedSize";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnok_Internalname, "", context.GetMessage( "OK", ""), bttBtnok_Jsonclick, 5, context.GetMessage( "OK", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_DynFormElementRuleConditions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
            ClassString = "ButtonFixedSize";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", context.GetMessage( "Cancel", ""), bttBtncancel_Jsonclick, 1, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_DynFormElementRuleConditions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_392e( true) ;
         }
         else
         {
            wb_table2_10_392e( false) ;
         }
      }

      /// <summary>
      /// Entry point used when the page runs as a component: objects are created and initialized,
      /// then the nine parameters are taken from obj in the same order as execute and the URL, with
      /// signed tokens sent for the keys, mode and input XML. The casts need a string at positions
      /// 0, 6 and 7, values Convert.ToInt32 accepts at 1 to 5, and a bool at 8.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV40TrnMode = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40TrnMode", AV40TrnMode);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTRNMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40TrnMode, "")), context));
         A113DFFormId = Convert.ToInt32(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113DFFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A113DFFormId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A113DFFormId), "ZZZZZ9"), context));
         A114DFFormVer = Convert.ToInt32(getParm(obj,2));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114DFFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A114DFFormVer), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A114DFFormVer), "ZZZZZ9"), context));
         A32DFElemId = Convert.ToInt32(getParm(obj,3));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32DFElemId", StringUtil.LTrim( StringUtil.Str( (decimal)(A32DFElemId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFELEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A32DFElemId), "ZZZZZ9"), context));
         A56DFElemVer = Convert.ToInt32(getParm(obj,4));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56DFElemVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A56DFElemVer), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFELEMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A56DFElemVer), "ZZZZZ9"), context));
         AV11DFRuleElemFormId = Convert.ToInt32(getParm(obj,5));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DFRuleElemFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11DFRuleElemFormId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vDFRULEELEMFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11DFRuleElemFormId), "ZZZZZ9"), context));
         AV8CondicionesXML = (string)getParm(obj,6);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8CondicionesXML", AV8CondicionesXML);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCONDICIONESXML", GetSecureSignedToken( "", AV8CondicionesXML, context));
         AV35PromptElementoRuleCondicionesXML = (string)getParm(obj,7);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35PromptElementoRuleCondicionesXML", AV35PromptElementoRuleCondicionesXML);
         AV42hasChanges = (bool)getParm(obj,8);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42hasChanges", AV42hasChanges);
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Wrapped rendering path. Parameters count as already supplied (nGotPars 1), so INITWEB does
      /// not parse the URL; output is wrapped, and PA392, WS392 and WE392 run in order before
      /// cleanup. Messages raised meanwhile go to a local list and the caller's list is restored at
      /// the end. The empty return string reflects that the markup is written to the context, not
      /// returned.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist= LclMsgLst ;
         sDynURL = sGXDynURL ;
         nGotPars = 1 ;
         nGXWrapped = 1 ;
         context.SetWrapped(true);
         PA392( ) ;
         WS392( ) ;
         WE392( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst ;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the ext-all.css style sheet and the GXflow theme's style sheet, then each script
      /// listed in Form.Jscriptsrc, indexed from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2018111799329", true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Script files added after the form closes: the message file for the current language code
      /// (code "en" gives messages.en.js), this page's own script and the UI libraries.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages."+context.GetLanguageProperty( "code")+".js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("dynformelementruleconditions.js", "?2018111799329", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      /// <summary>
      /// Names the controls after their posted field names and fills the combos. The link combo
      /// offers 0 (OR) and 1 (AND); the operator combo offers 1 to 6 for =, &lt;&gt;, &gt;, &gt;=,
      /// &lt;, &lt;= and 7 for the empty test. A current value outside the items is replaced
      /// through getValidValue, and these codes are what E13392 stores and S122 turns into names.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavHaschanges.Name = "vHASCHANGES";
         chkavHaschanges.WebTags = "";
         chkavHaschanges.Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHaschanges_Internalname, "TitleCaption", chkavHaschanges.Caption, true);
         chkavHaschanges.CheckedValue = "false";
         cmbavPromptelementorulecondicionanteriorvinculo.Name = "vPROMPTELEMENTORULECONDICIONANTERIORVINCULO";
         cmbavPromptelementorulecondicionanteriorvinculo.WebTags = "";
         cmbavPromptelementorulecondicionanteriorvinculo.addItem("0", context.GetMessage( "OR", ""), 0);
         cmbavPromptelementorulecondicionanteriorvinculo.addItem("1", context.GetMessage( "AND", ""), 0);
         if ( cmbavPromptelementorulecondicionanteriorvinculo.ItemCount > 0 )
         {
            AV45PromptElementoRuleCondicionAnteriorVinculo = (short)(NumberUtil.Val( cmbavPromptelementorulecondicionanteriorvinculo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0))), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45PromptElementoRuleCondicionAnteriorVinculo", StringUtil.Str( (decimal)(AV45PromptElementoRuleCondicionAnteriorVinculo), 1, 0));
         }
         cmbavPromptelementorulecondicionoperador.Name = "vPROMPTELEMENTORULECONDICIONOPERADOR";
         cmbavPromptelementorulecondicionoperador.WebTags = "";
         cmbavPromptelementorulecondicionoperador.addItem("1", "=", 0);
         cmbavPromptelementorulecondicionoperador.addItem("2", "<>", 0);
         cmbavPromptelementorulecondicionoperador.addItem("3", ">", 0);
         cmbavPromptelementorulecondicionoperador.addItem("4", ">=", 0);
         cmbavPromptelementorulecondicionoperador.addItem("5", "<", 0);
         cmbavPromptelementorulecondicionoperador.addItem("6", "<=", 0);
         cmbavPromptelementorulecondicionoperador.addItem("7", context.GetMessage( "GXWF_IS_EMPTY", ""), 0);
         if ( cmbavPromptelementorulecondicionoperador.ItemCount > 0 )
         {
            AV46PromptElementoRuleCondicionOperador = (short)(NumberUtil.Val( cmbavPromptelementorulecondicionoperador.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0))), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46PromptElementoRuleCondicionOperador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46PromptElementoRuleCondicionOperador), 4, 0)));
         }
      }

      /// <summary>
      /// Internal names double as HTML ids and posted field names; STRUP390 reads values back with
      /// cgiGet under the same names, so renaming one here breaks that read.
      /// </summary>
      protected void init_default_properties( )
      {
         Grid_Internalname = "GRID";
         bttBtnok_Internalname = "BTNOK";
         bttBtncancel_Internalname = "BTNCANCEL";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         edtavElementoreglacondicioncollectionxml_Internalname = "vELEMENTOREGLACONDICIONCOLLECTIONXML";
         edtavPromptelementorulecondicionid_Internalname = "vPROMPTELEMENTORULECONDICIONID";
         edtavPromptelementorulecondicionelementover_Internalname = "vPROMPTELEMENTORULECONDICIONELEMENTOVER";
         edtavPromptelementorulecondicionelementoid_Internalname = "vPROMPTELEMENTORULECONDICIONELEMENTOID";
         edtDFFormId_Internalname = "DFFORMID";
         edtDFFormVer_Internalname = "DFFORMVER";
         edtDFElemId_Internalname = "DFELEMID";
         edtDFElemVer_Internalname = "DFELEMVER";
         edtavDfruleelemformid_Internalname = "vDFRULEELEMFORMID";
         chkavHaschanges_Internalname = "vHASCHANGES";
         edtavPromptelementorulecondicionanterior_Internalname = "vPROMPTELEMENTORULECONDICIONANTERIOR";
         cmbavPromptelementorulecondicionanteriorvinculo_Internalname = "vPROMPTELEMENTORULECONDICIONANTERIORVINCULO";
         cmbavPromptelementorulecondicionoperador_Internalname = "vPROMPTELEMENTORULECONDICIONOPERADOR";
         edtavPromptelementorulecondicionoperando_Internalname = "vPROMPTELEMENTORULECONDICIONOPERANDO";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets theme, control names, visibility and grid defaults; INITWEB and getresponse call it
      /// first. Visibility starts at 1 here and E12392 turns the helper controls off. The grid
      /// holds up to 10000 rows per page with paging off and measures 600 by 200.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         chkavHaschanges.Caption = "";
         edtavPromptelementorulecondicionoperando_Visible = 1;
         cmbavPromptelementorulecondicionoperador_Jsonclick = "";
         cmbavPromptelementorulecondicionoperador.Visible = 1;
         cmbavPromptelementorulecondicionanteriorvinculo_Jsonclick = "";
         cmbavPromptelementorulecondicionanteriorvinculo.Visible = 1;
         edtavPromptelementorulecondicionanterior_Jsonclick = "";
         edtavPromptelementorulecondicionanterior_Visible = 1;
         chkavHaschanges.Visible = 1;
         edtavDfruleelemformid_Jsonclick = "";
         edtavDfruleelemformid_Enabled = 0;
         edtavDfruleelemformid_Visible = 1;
         edtDFElemVer_Jsonclick = "";
         edtDFElemVer_Visible = 1;
         edtDFElemId_Jsonclick = "";
         edtDFElemId_Visible = 1;
         edtDFFormVer_Jsonclick = "";
         edtDFFormVer_Visible = 1;
         edtDFFormId_Jsonclick = "";
         edtDFFormId_Visible = 1;
         edtavPromptelementorulecondicionelementoid_Jsonclick = "";
         edtavPromptelementorulecondicionelementoid_Visible = 1;
         edtavPromptelementorulecondicionelementover_Jsonclick = "";
         edtavPromptelementorulecondicionelementover_Visible = 1;
         edtavPromptelementorulecondicionid_Jsonclick = "";
         edtavPromptelementorulecondicionid_Visible = 1;
         edtavElementoreglacondicioncollectionxml_Visible = 1;
         Grid_Remotesort = "false";
         Grid_Refreshtext = "Refresh";
         Grid_Previoustext = "Previous Page";
         Grid_Nexttext = "Next Page";
         Grid_Lasttext = "Last Page";
         Grid_Firsttext = "First Page";
         Grid_Beforepagetext = "Page";
         Grid_Afterpagetext = "of {0}";
         Grid_Emptymsg = "No results to display";
         Grid_Displaymsg = "Displaying results {0} - {1} of {2}";
         Grid_Pagesize = 10000;
         Grid_Loadingmsg = "Loading...";
         Grid_Hidegroupedfield = "true";
         Grid_Singleselect = "false";
         Grid_Selectionmodel = "RadioSelectionModel";
         Grid_Usetoolbar = "true";
         Grid_Forcefit = "true";
         Grid_Autoheight = "false";
         Grid_Stateful = "false";
         Grid_Identifier = "id";
         Grid_Paging = "false";
         Grid_Grouping = "false";
         Grid_Height = 200;
         Grid_Width = 600;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white, which RenderHtmlOpenForm writes into the body style through
         // BuildHTMLColor, with text color 0 as black.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = context.GetMessage( "GXWF_RULE_CONDITIONS", "");
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes buffered output and closes cursors; data store connections are closed only when
      /// this page owns its context (IsMain), and left open when it shares a caller's.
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
      /// Gives every string a non-null start value and creates the structured variables and cursor
      /// buffers. pr_default binds the helper's three cursors to buffer arrays: the order of arrays
      /// in each inner list is the index order getResults writes to, so cursor 1's fourteen arrays
      /// must stay aligned with its fourteen assignments.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV40TrnMode = "";
         wcpOAV8CondicionesXML = "";
         GXKey = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV35PromptElementoRuleCondicionesXML = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV39toolbar = new SdtgxuiToolbar(context);
         AV38selectedRows = new GXBaseCollection<SdtWFDynamicFormConditionData_Item>( context, "Item", "GXflow");
         AV7columnModel = new SdtgxuiGridColumnModel(context);
         AV9data = new SdtWFDynamicFormConditionData(context);
         Grid_Buttonpressedid = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV14ElementoReglaCondicionCollectionXML = "";
         AV47PromptElementoRuleCondicionOperando = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         // Single-element arrays: each fetch overwrites element 0, and the read loops copy it out
         // before the next readNext.
         H00392_A113DFFormId = new int[1] ;
         H00392_A114DFFormVer = new int[1] ;
         H00392_A32DFElemId = new int[1] ;
         H00392_A56DFElemVer = new int[1] ;
         AV13ElementoReglaCondicionCollection = new GXBaseCollection<SdtDynFormElementRule_Condicion>( context, "Condicion", "DynForm");
         AV15ElementoRuleCondicion = new SdtDynFormElementRule_Condicion(context);
         H00393_A113DFFormId = new int[1] ;
         H00393_A114DFFormVer = new int[1] ;
         H00393_A32DFElemId = new int[1] ;
         H00393_A56DFElemVer = new int[1] ;
         H00393_A166DFRuleElemFormId = new int[1] ;
         H00393_A170DFRuleElemFormCndId = new int[1] ;
         H00393_A168DFRuleElemFormCndElemId = new int[1] ;
         H00393_A169DFRuleElemFormCndElemVer = new int[1] ;
         H00393_A171DFRuleElemFormCndOpe = new short[1] ;
         H00393_A172DFRuleElemFormCndOpn = new string[] {""} ;
         H00393_A179DFRuleElemFormCndPrevOpe = new short[1] ;
         H00393_n179DFRuleElemFormCndPrevOpe = new bool[] {false} ;
         H00393_A173DFRuleElemFormCndPrev = new int[1] ;
         H00393_n173DFRuleElemFormCndPrev = new bool[] {false} ;
         A172DFRuleElemFormCndOpn = "";
         GXt_SdtgxuiGridColumnModel1 = new SdtgxuiGridColumnModel(context);
         AV6button = new SdtgxuiButton(context);
         AV22ElementoRuleCondicionOperando = "";
         AV10dataItem = new SdtWFDynamicFormConditionData_Item(context);
         AV12ElementoNombre = "";
         AV37selectedRow = new SdtWFDynamicFormConditionData_Item(context);
         AV48TrnModeAux = "";
         H00394_A113DFFormId = new int[1] ;
         H00394_A114DFFormVer = new int[1] ;
         GXt_char2 = "";
         sStyleString = "";
         bttBtnok_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new dynformelementruleconditions__default(),
            new Object[][] {
                new Object[] {
               H00392_A113DFFormId, H00392_A114DFFormVer, H00392_A32DFElemId, H00392_A56DFElemVer
               }
               , new Object[] {
               H00393_A113DFFormId, H00393_A114DFFormVer, H00393_A32DFElemId, H00393_A56DFElemVer, H00393_A166DFRuleElemFormId, H00393_A170DFRuleElemFormCndId, H00393_A168DFRuleElemFormCndElemId, H00393_A169DFRuleElemFormCndElemVer, H00393_A171DFRuleElemFormCndOpe, H00393_A172DFRuleElemFormCndOpn,
               H00393_A179DFRuleElemFormCndPrevOpe, H00393_n179DFRuleElemFormCndPrevOpe, H00393_A173DFRuleElemFormCndPrev, H00393_n173DFRuleElemFormCndPrev
               }
               , new Object[] {
               H00394_A113DFFormId, H00394_A114DFFormVer
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavDfruleelemformid_Enabled = 0;
      }

      /// <summary>
      /// Nonzero once getresponse has supplied parameters, which makes INITWEB skip URL parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation; a nonzero value stops start processing and
      /// rendering.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short AV45PromptElementoRuleCondicionAnteriorVinculo ;
      private short AV46PromptElementoRuleCondicionOperador ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short A171DFRuleElemFormCndOpe ;
      private short A179DFRuleElemFormCndPrevOpe ;
      private short AV21ElementoRuleCondicionOperador ;
      private short AV17ElementoRuleCondicionAnteriorVinculo ;
      /// <summary>
      /// 1-based position of the item REMOVE deletes; being a short, it counts up to 32767.
      /// </summary>
      private short AV27i ;
      /// <summary>
      /// 1 while the page renders through getresponse; it decides whether this page writes its own
      /// headers and closing form and whether the body starts transparent.
      /// </summary>
      private short nGXWrapped ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int AV11DFRuleElemFormId ;
      private int wcpOA113DFFormId ;
      private int wcpOA114DFFormVer ;
      private int wcpOA32DFElemId ;
      private int wcpOA56DFElemVer ;
      private int wcpOAV11DFRuleElemFormId ;
      private int Grid_Width ;
      private int Grid_Height ;
      private int Grid_Pagesize ;
      private int edtavElementoreglacondicioncollectionxml_Visible ;
      private int AV36PromptElementoRuleCondicionId ;
      private int edtavPromptelementorulecondicionid_Visible ;
      private int AV34PromptElementoRuleCondicionElementoVer ;
      private int edtavPromptelementorulecondicionelementover_Visible ;
      private int AV33PromptElementoRuleCondicionElementoId ;
      private int edtavPromptelementorulecondicionelementoid_Visible ;
      private int edtDFFormId_Visible ;
      private int edtDFFormVer_Visible ;
      private int edtDFElemId_Visible ;
      private int edtDFElemVer_Visible ;
      private int edtavDfruleelemformid_Enabled ;
      private int edtavDfruleelemformid_Visible ;
      private int AV44PromptElementoRuleCondicionAnterior ;
      private int edtavPromptelementorulecondicionanterior_Visible ;
      private int edtavPromptelementorulecondicionoperando_Visible ;
      private int AV51GXV1 ;
      /// <summary>
      /// Condition id in use: S122 leaves it at the last listed item's id, E11392 sets it from the
      /// selected row, and inserts and the OK renumbering count up from it.
      /// </summary>
      private int AV20ElementoRuleCondicionId ;
      private int A166DFRuleElemFormId ;
      private int A170DFRuleElemFormCndId ;
      private int A168DFRuleElemFormCndElemId ;
      private int A169DFRuleElemFormCndElemVer ;
      private int A173DFRuleElemFormCndPrev ;
      private int AV53GXV2 ;
      private int AV18ElementoRuleCondicionElementoId ;
      private int AV19ElementoRuleCondicionElementoVer ;
      private int AV16ElementoRuleCondicionAnterior ;
      private int AV54GXV3 ;
      private int AV55GXV4 ;
      private int AV5AnteriorId ;
      private int AV56GXV5 ;
      private int idxLst ;
      private string AV40TrnMode ;
      private string wcpOAV40TrnMode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Grid_Grouping ;
      private string Grid_Paging ;
      private string Grid_Identifier ;
      private string Grid_Stateful ;
      private string Grid_Autoheight ;
      private string Grid_Forcefit ;
      private string Grid_Usetoolbar ;
      private string Grid_Selectionmodel ;
      private string Grid_Singleselect ;
      private string Grid_Hidegroupedfield ;
      private string Grid_Loadingmsg ;
      private string Grid_Displaymsg ;
      private string Grid_Emptymsg ;
      private string Grid_Afterpagetext ;
      private string Grid_Beforepagetext ;
      private string Grid_Firsttext ;
      private string Grid_Lasttext ;
      private string Grid_Nexttext ;
      private string Grid_Previoustext ;
      private string Grid_Refreshtext ;
      private string Grid_Remotesort ;
      private string Grid_Buttonpressedid ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavElementoreglacondicioncollectionxml_Internalname ;
      private string edtavPromptelementorulecondicionid_Internalname ;
      private string edtavPromptelementorulecondicionid_Jsonclick ;
      private string edtavPromptelementorulecondicionelementover_Internalname ;
      private string edtavPromptelementorulecondicionelementover_Jsonclick ;
      private string edtavPromptelementorulecondicionelementoid_Internalname ;
      private string edtavPromptelementorulecondicionelementoid_Jsonclick ;
      private string edtDFFormId_Internalname ;
      private string edtDFFormId_Jsonclick ;
      private string edtDFFormVer_Internalname ;
      private string edtDFFormVer_Jsonclick ;
      private string edtDFElemId_Internalname ;
      private string edtDFElemId_Jsonclick ;
      private string edtDFElemVer_Internalname ;
      private string edtDFElemVer_Jsonclick ;
      private string edtavDfruleelemformid_Internalname ;
      private string edtavDfruleelemformid_Jsonclick ;
      private string chkavHaschanges_Internalname ;
      private string edtavPromptelementorulecondicionanterior_Internalname ;
      private string edtavPromptelementorulecondicionanterior_Jsonclick ;
      private string cmbavPromptelementorulecondicionanteriorvinculo_Internalname ;
      private string cmbavPromptelementorulecondicionanteriorvinculo_Jsonclick ;
      private string cmbavPromptelementorulecondicionoperador_Internalname ;
      private string cmbavPromptelementorulecondicionoperador_Jsonclick ;
      private string edtavPromptelementorulecondicionoperando_Internalname ;
      private string AV47PromptElementoRuleCondicionOperando ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      private string A172DFRuleElemFormCndOpn ;
      private string Grid_Internalname ;
      private string AV22ElementoRuleCondicionOperando ;
      private string AV12ElementoNombre ;
      private string AV48TrnModeAux ;
      private string GXt_char2 ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string bttBtnok_Internalname ;
      private string bttBtnok_Jsonclick ;
      private string bttBtncancel_Internalname ;
      private string bttBtncancel_Jsonclick ;
      private bool entryPointCalled ;
      /// <summary>
      /// Change flag returned to the caller: set true by OK, false by Cancel, and read back from
      /// its hidden checkbox on each POST.
      /// </summary>
      private bool AV42hasChanges ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted number is out of range; it blocks event dispatch in EVT392.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by the OK and Cancel events; callers of events and subroutines stop once it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n179DFRuleElemFormCndPrevOpe ;
      private bool n173DFRuleElemFormCndPrev ;
      private bool AV25esPrimero ;
      /// <summary>
      /// Caller's input conditions XML; used only while the hidden list XML is still blank.
      /// </summary>
      private string AV8CondicionesXML ;
      private string wcpOAV8CondicionesXML ;
      /// <summary>
      /// Result XML: filled by OK with the renumbered list and handed back through execute's output
      /// or the web return parameters.
      /// </summary>
      private string AV35PromptElementoRuleCondicionesXML ;
      /// <summary>
      /// Round-trip XML of the working condition list, posted back through its hidden text area.
      /// </summary>
      private string AV14ElementoReglaCondicionCollectionXML ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavHaschanges ;
      private GXCombobox cmbavPromptelementorulecondicionanteriorvinculo ;
      private GXCombobox cmbavPromptelementorulecondicionoperador ;
      /// <summary>
      /// Cursor provider built in initialize over the helper class's cursor definitions.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] H00392_A113DFFormId ;
      private int[] H00392_A114DFFormVer ;
      private int[] H00392_A32DFElemId ;
      private int[] H00392_A56DFElemVer ;
      private int[] H00393_A113DFFormId ;
      private int[] H00393_A114DFFormVer ;
      private int[] H00393_A32DFElemId ;
      private int[] H00393_A56DFElemVer ;
      private int[] H00393_A166DFRuleElemFormId ;
      private int[] H00393_A170DFRuleElemFormCndId ;
      private int[] H00393_A168DFRuleElemFormCndElemId ;
      private int[] H00393_A169DFRuleElemFormCndElemVer ;
      private short[] H00393_A171DFRuleElemFormCndOpe ;
      private string[] H00393_A172DFRuleElemFormCndOpn ;
      private short[] H00393_A179DFRuleElemFormCndPrevOpe ;
      private bool[] H00393_n179DFRuleElemFormCndPrevOpe ;
      private int[] H00393_A173DFRuleElemFormCndPrev ;
      private bool[] H00393_n173DFRuleElemFormCndPrev ;
      private int[] H00394_A113DFFormId ;
      private int[] H00394_A114DFFormVer ;
      private string aP7_PromptElementoRuleCondicionesXML ;
      private bool aP8_hasChanges ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      private SdtgxuiButton AV6button ;
      private SdtgxuiGridColumnModel AV7columnModel ;
      private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel1 ;
      private SdtWFDynamicFormConditionData AV9data ;
      private SdtWFDynamicFormConditionData_Item AV10dataItem ;
      private SdtWFDynamicFormConditionData_Item AV37selectedRow ;
      private SdtDynFormElementRule_Condicion AV15ElementoRuleCondicion ;
      private SdtgxuiToolbar AV39toolbar ;
      private GXBaseCollection<SdtWFDynamicFormConditionData_Item> AV38selectedRows ;
      /// <summary>
      /// Working list, parsed from and serialized to the hidden XML; rebuilt from scratch on each
      /// refresh.
      /// </summary>
      private GXBaseCollection<SdtDynFormElementRule_Condicion> AV13ElementoReglaCondicionCollection ;
      /// <summary>
      /// Static, so a single configuration lookup serves all instances in the process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Defines the page's three SQL cursors and copies each fetched row into the buffers registered
   /// in initialize.
   /// </summary>
   public class dynformelementruleconditions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in index order 0, 1, 2, the numbers passed to pr_default.execute,
      /// readNext and close; the definitions are built on the first call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static cache of cursor definitions, shared by all instances and filled once by
    /// cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Builds parameter lists and SQL once. Each ParDef names an Int32 parameter of up to six
    /// digits, matching the six-digit limits used for the keys on the page. H00392 and H00394 both
    /// list the elements of one form version; H00393 reads the conditions of one rule of one
    /// element, ordered by condition id.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00392;
          prmH00392 = new Object[] {
          new ParDef("@A113DFFormId",GXType.Int32,6,0) ,
          new ParDef("@A114DFFormVer",GXType.Int32,6,0) ,
          new ParDef("@A32DFElemId",GXType.Int32,6,0) ,
          new ParDef("@A56DFElemVer",GXType.Int32,6,0)
          };
          Object[] prmH00393;
          prmH00393 = new Object[] {
          new ParDef("@A113DFFormId",GXType.Int32,6,0) ,
          new ParDef("@A114DFFormVer",GXType.Int32,6,0) ,
          new ParDef("@A32DFElemId",GXType.Int32,6,0) ,
          new ParDef("@A56DFElemVer",GXType.Int32,6,0) ,
          new ParDef("@AV11DFRuleElemFormId",GXType.Int32,6,0)
          };
          Object[] prmH00394;
          prmH00394 = new Object[] {
          new ParDef("@A113DFFormId",GXType.Int32,6,0) ,
          new ParDef("@A114DFFormVer",GXType.Int32,6,0)
          };
          // The parameter order in each ParDef list must match the argument arrays in RF392,
          // E13392 and S162; for example, H00393 takes form id, form version, element id, element
          // version and rule id in that order.
          def= new CursorDef[] {
              new CursorDef("H00392", "SELECT DFFormId, DFFormVer, DFElemId, DFElemVer FROM dbo.DynFormElement WHERE (DFFormId = @A113DFFormId) AND (DFFormVer = @A114DFFormVer) ORDER BY DFFormId, DFFormVer, DFElemId, DFElemVer",true, GxErrorMask.GX_NOMASK,false, this,prmH00392,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00393", "SELECT DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormCndId, DFRuleElemFormCndElemId, DFRuleElemFormCndElemVer, DFRuleElemFormCndOpe, DFRuleElemFormCndOpn, DFRuleElemFormCndPrevOpe, DFRuleElemFormCndPrev FROM dbo.DynFormElementRuleFormCondition WHERE (DFFormId = @A113DFFormId) AND (DFFormVer = @A114DFFormVer) AND (DFElemId = @A32DFElemId) AND (DFElemVer = @A56DFElemVer) AND (DFRuleElemFormId = @AV11DFRuleElemFormId) ORDER BY DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormCndId",true, GxErrorMask.GX_NOMASK,false, this,prmH00393,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00394", "SELECT DFFormId, DFFormVer, DFElemId, DFElemVer FROM dbo.DynFormElement WHERE (DFFormId = @A113DFFormId) AND (DFFormVer = @A114DFFormVer) ORDER BY DFFormId, DFFormVer, DFElemId, DFElemVer ",true, GxErrorMask.GX_NOMASK,false, this,prmH00394,GxCacheFrequency.OFF,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers by cursor index, with column numbers as 1-based
    /// positions in the SELECT list. For cursor 1 the operand text is read with a 1000-character
    /// limit, and wasNull right after the previous-link and previous-condition reads records
    /// whether those columns were NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fetches the four key columns only; RF392 uses it just to test whether any
             // element row exists.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 1000);
                ((short[]) buf[10])[0] = rslt.getShort(11);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((int[]) buf[12])[0] = rslt.getInt(12);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                return;
             // Cursor 2 fetches only form id and version; S162 just checks that a row exists
             // before looking up the name.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

 }

}
