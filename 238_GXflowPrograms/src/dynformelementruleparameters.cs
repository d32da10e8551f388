/*
 * Runs a popup web page for editing the list of rule parameters attached to one dynamic-form
 * element, shown in a client-side grid with New, Edit and Remove toolbar buttons and OK/Cancel
 * buttons. The list starts from the caller's parameters XML, or from a database join when that XML
 * is empty. Between postbacks the whole list lives as XML in a hidden text area. E13382 rebuilds
 * the list on each refresh, merges any values returned by the per-parameter popup, and S122 copies
 * it into the grid data. OK (E15382) renumbers the parameters and returns their XML with a changed
 * flag of true; Cancel (E14382) returns the incoming prompt XML with false. The companion helper
 * class supplies the three SQL cursors and copies their rows into the page's one-slot buffers.
 */
using System;
using System.Data.SqlClient;
using System.Resources;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Web;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   /// <summary>
   /// Web data area that a master page renders. Implementing IRequiresSessionState gives each
   /// request access to the ASP.NET session. All state is held in instance fields, so a single
   /// instance serves one request: INITWEB or setparameters fills the keys, STRUP380 restores
   /// posted state, EVT382 runs the chosen event, and RF382 rebuilds and writes the page.
   /// </summary>
   public class dynformelementruleparameters : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a page that owns its request. It builds a fresh context and loads every
      /// data store into it. It resolves the GAM store and the workflow store named by
      /// GXflowDataStore. IsMain is set to true, so cleanup later closes the database connections
      /// this page opened.
      /// </summary>
      public dynformelementruleparameters( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor used when another program runs this page inside its own context. IsMain is
      /// false, so cleanup leaves the caller's connections open. Data stores are only looked up
      /// here, because the caller's context already has them loaded.
      /// </summary>
      public dynformelementruleparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point. The seven inputs are copied into the same fields that INITWEB
      /// would fill from the URL, and the whole page runs through webExecute. The two outputs are
      /// then read back from the fields that E15382 (OK) or E14382 (Cancel) set.
      /// </summary>
      public void execute( string aP0_TrnMode ,
                           int aP1_DFFormId ,
                           int aP2_DFFormVer ,
                           int aP3_DFElemId ,
                           int aP4_DFElemVer ,
                           int aP5_DFRuleElemFormId ,
                           string aP6_ParametrosXML ,
                           out string aP7_PromptElementoRuleParametrosXML ,
                           out bool aP8_hasChanges )
      {
         this.AV32TrnMode = aP0_TrnMode;
         this.A113DFFormId = aP1_DFFormId;
         this.A114DFFormVer = aP2_DFFormVer;
         this.A32DFElemId = aP3_DFElemId;
         this.A56DFElemVer = aP4_DFElemVer;
         this.AV9DFRuleElemFormId = aP5_DFRuleElemFormId;
         this.AV22ParametrosXML = aP6_ParametrosXML;
         // The outputs are reset before the run, so a run that reaches neither OK nor Cancel hands
         // back an empty XML and false.
         this.AV28PromptElementoRuleParametrosXML = "" ;
         this.AV35hasChanges = false ;
         executePrivate();
         aP7_PromptElementoRuleParametrosXML=this.AV28PromptElementoRuleParametrosXML;
         aP8_hasChanges=this.AV35hasChanges;
      }

      private void executePrivate( )
      {
         // Marks the run as a normal dynamic execution before handing control to webExecute.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The checkbox object has to exist before initialize_properties and init_web_controls set
         // its Visible, Caption and Name, so it is created first.
         chkavHaschanges = new GXCheckbox();
         return  ;
      }

      /// <summary>
      /// These three static caches are shared by every instance in the process. Each is read from
      /// configuration the first time its property is used and is never re-read afterwards.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private string GXflowDataStore
      {
         get {
            // Null means the key has not been looked up yet. If GXflowDataStore is missing from
            // the configuration, the value falls back to "Default". Both constructors pass this
            // name to GetDataStore.
            if ( _GXflowDataStore == null)
            { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default" ;
          }
             return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            // A missing GXflowDBSchema key gives an empty string, and GXflowDBSchemaPrefix then
            // turns that into no prefix at all.
            if ( _GXflowDBSchema == null)
            { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="" ;
          }
             return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            // A missing GXflowDeclareRI key gives an empty string. Because the empty result is no
            // longer null, the configuration is not queried again.
            if ( _GXFlowDeclareRI == null)
            { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="" ;
          }
             return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Builds the qualifier that goes in front of table names. A schema of "wf" yields
            // "wf.", and an empty schema yields "".
            if (GXflowDBSchema != string.Empty)return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// Reads the request parameters when the page is called directly by URL. The first parameter
      /// is either an ajax marker or the transaction mode, and the rest follow in the order that
      /// GetSelfLink writes them.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // getresponse sets nGotPars to 1 before rendering, so a page embedded in another one
         // skips URL parsing and keeps the values given through setparameters.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw first parameter is kept in gxfirstwebparm_bkp because decryption is only
            // meaningful for ajax markers. A plain request restores the raw value further down.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // For a "dyncall" request, dyncall takes the next parameter and handles the call
            // entirely, so nothing else in this method runs.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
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
               // An ajax event request consumes its marker, so the next parameter takes its place.
               // Because isAjaxCallMode is then true, the key-reading block below is skipped.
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
               // A full-ajax event also consumes its marker. It is validated the same way, but
               // setAjaxEventMode is not called.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain page request is validated without the ajax flag. The raw first parameter
               // is put back because it holds the transaction mode, not a marker.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Keys are read from the URL only on a plain first load, in this order: mode, form id,
            // form version, element id, element version, rule form id, parameters XML, prompt XML
            // and changed flag. Ajax and event posts get these values back from hidden fields
            // instead.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV32TrnMode = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TrnMode", AV32TrnMode);
               // Each key is echoed to the client together with a gxhash_ field, a signed token
               // computed from the formatted value. TrnMode is right-trimmed before it is signed.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTRNMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32TrnMode, "")), context));
               // In "viewer" mode only the mode is read. The ids keep their default of 0, and S112
               // adds no toolbar buttons because the mode is neither "INS" nor "UPD".
               if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  // Numeric keys are parsed with "." as the decimal point and cast to int. The
                  // echo uses a six-digit layout, and the hash uses the "ZZZZZ9" picture, so 42 is
                  // formatted without leading zeros.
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
                  AV9DFRuleElemFormId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9DFRuleElemFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9DFRuleElemFormId), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vDFRULEELEMFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DFRuleElemFormId), "ZZZZZ9"), context));
                  // The parameters XML arrives as a URL parameter and is signed like the numeric
                  // keys. E13382 uses it only when the hidden list XML is still empty.
                  AV22ParametrosXML = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParametrosXML", AV22ParametrosXML);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPARAMETROSXML", GetSecureSignedToken( "", AV22ParametrosXML, context));
                  // The prompt XML is only carried along to be returned by Cancel. Unlike the
                  // other text key, it is echoed without a hash.
                  AV28PromptElementoRuleParametrosXML = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28PromptElementoRuleParametrosXML", AV28PromptElementoRuleParametrosXML);
                  // The changed flag arrives as text and is turned into a bool by StrToBool.
                  AV35hasChanges = StringUtil.StrToBool( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35hasChanges", AV35hasChanges);
               }
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // The current URL is pushed onto the context only when the browser lacks local
            // storage.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request driver. The first run creates and initializes the fields, then INITWEB reads
      /// the keys. For anything other than a dyncall, the popup master page renders the response
      /// and calls back into this data area for headers, content and events. cleanup runs on every
      /// path, including after GxWebError was set.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given a new context that shares this request's
            // handle, data stores and HTTP context. setDataArea then attaches this page as its
            // content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wfmasterpopup", "GXflow.Programs.wfmasterpopup", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // On ajax requests without errors, the master page's work goes out as JSON. If a
            // return or redirect is pending, the headers are written first and the redirect and
            // queued ajax commands are dispatched instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs the one-time preparation in PA382, then the Start phase, but only for a normal render
      /// with no error. It returns 1 in ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA382( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START382( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML head metadata taken from the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the body and form. This covers the title, an optional
      /// BASE tag, style sheets, script libraries and the body styling. The form's action repeats
      /// the nine keys, so a normal post lands back on the same page with the same parameters.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is only non-empty when getresponse received a dynamic URL, and then it becomes
         // the document's BASE href.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 that report version "7.0". Every other
         // browser gets the remaining libraries only.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 129215), false);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 129215), false);
         context.AddJavascriptSource("gxcfg.js", "?2018111799026", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts with zero opacity.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after trimming. The
         // URL goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action URL uses the same layout as GetSelfLink: comma-separated values, each
         // URL-encoded, with strings right-trimmed and the flag written through BoolToStr.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\"" + formatLink("dynformelementruleparameters.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV32TrnMode)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV9DFRuleElemFormId) + "," + UrlEncode(StringUtil.RTrim(AV22ParametrosXML)) + "," + UrlEncode(StringUtil.RTrim(AV28PromptElementoRuleParametrosXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV35hasChanges)) +"\">") ;
         // EVT382 reads these three hidden fields back on post. The client fills _EventName with a
         // code such as "EENTER.".
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only recomputes GXKey by decrypting the session cookie with the server key. No hash fields
      /// are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the state that the next post needs. The toolbar, selected rows, column model and
      /// grid data go out as ajax attributes or hidden fields, then the signed keys and every grid
      /// property follow. STRUP380 reads them back under the same names.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The same value is sent one of two ways. Ajax responses update the client variable
         // directly, while full-page responses embed it as a hidden SDT field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBAR", AV31toolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBAR", AV31toolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSELECTEDROWS", AV30selectedRows);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSELECTEDROWS", AV30selectedRows);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLUMNMODEL", AV6columnModel);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLUMNMODEL", AV6columnModel);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDATA", AV7data);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDATA", AV7data);
         }
         // TrnMode and the parameters XML are sent together with their signed tokens. The prompt
         // XML goes without one.
         GxWebStd.gx_hidden_field( context, "vTRNMODE", StringUtil.RTrim( AV32TrnMode));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32TrnMode, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARAMETROSXML", AV22ParametrosXML);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROSXML", GetSecureSignedToken( "", AV22ParametrosXML, context));
         GxWebStd.gx_hidden_field( context, "vPROMPTELEMENTORULEPARAMETROSXML", AV28PromptElementoRuleParametrosXML);
         // Numeric grid properties are written with NToC using nine digits and "." as the decimal
         // point. STRUP380 parses them back with CToN.
         GxWebStd.gx_hidden_field( context, "GRID_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Grouping", StringUtil.RTrim( Grid_Grouping));
         GxWebStd.gx_hidden_field( context, "GRID_Paging", StringUtil.RTrim( Grid_Paging));
         GxWebStd.gx_hidden_field( context, "GRID_Identifier", StringUtil.RTrim( Grid_Identifier));
         GxWebStd.gx_hidden_field( context, "GRID_Stateful", StringUtil.RTrim( Grid_Stateful));
         GxWebStd.gx_hidden_field( context, "GRID_Autoheight", StringUtil.RTrim( Grid_Autoheight));
         GxWebStd.gx_hidden_field( context, "GRID_Forcefit", StringUtil.RTrim( Grid_Forcefit));
         GxWebStd.gx_hidden_field( context, "GRID_Usetoolbar", StringUtil.RTrim( Grid_Usetoolbar));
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
         GxWebStd.gx_hidden_field( context, "GRID_Buttonpressedid", StringUtil.RTrim( Grid_Buttonpressedid));
      }

      /// <summary>
      /// Closes the form. It writes the client-side locale settings, then the focus control, the
      /// encryption key, component objects, server commands and state. After the form tag it adds
      /// the page scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         context.WriteHtmlText( "<script type=\"text/javascript\">") ;
         context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");") ;
         // Date, time, decimal and thousand settings are sent only for full-page requests, not for
         // single-page-application requests.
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
         // GX_FocusControl was set by PA382 or by a failed number check in STRUP380, so the client
         // knows which control to focus.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body only in normal mode without errors. The wrapper div gets the class
      /// "gx-ct-body" followed by Form.Class plus "-fx". A blank Form.Class gives "gx-ct-body
      /// Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE382( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The master page calls this to run the posted event through EVT382.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT382( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return (GXWebForm)(Form) ;
      }

      /// <summary>
      /// Builds a link back to this page carrying all nine keys. For example, mode "UPD", ids 1, 2,
      /// 3, 4 and 5 with empty XMLs gives "dynformelementruleparameters.aspx?UPD,1,2,3,4,5,,,"
      /// followed by the encoded flag.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("dynformelementruleparameters.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV32TrnMode)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV9DFRuleElemFormId) + "," + UrlEncode(StringUtil.RTrim(AV22ParametrosXML)) + "," + UrlEncode(StringUtil.RTrim(AV28PromptElementoRuleParametrosXML)) + "," + UrlEncode(StringUtil.BoolToStr(AV35hasChanges)) ;
      }

      public override string GetPgmname( )
      {
         return "DynFormElementRuleParameters" ;
      }

      public override string GetPgmdesc( )
      {
         // The page description is the localized text of message key GXWF_RULE_PARAMETERS, the
         // same text used as the form caption.
         return context.GetMessage( "GXWF_RULE_PARAMETERS", "") ;
      }

      /// <summary>
      /// Writes the page body: message list, an empty section div, then the chain of layout tables.
      /// When wbLoad is already true, the chain is still walked, but with false, so nothing is
      /// written twice.
      /// </summary>
      protected void WB380( )
      {
         // Output is disabled for ajax requests, so in that case only the ajax properties set
         // during the run reach the client.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // A wrapped page has no master page writing its head, so the headers and the opening
            // of the form are written here instead.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section_TrnMain", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "<p>") ;
            // Control then passes through wb_table1_4_382, wb_table2_10_382, wb_table2_10_382e and
            // wb_table1_4_382e. Each part opens or closes its own tags, so the order of these
            // calls fixes the HTML nesting.
            wb_table1_4_382( true) ;
         }
         else
         {
            wb_table1_4_382( false) ;
         }
      }

      /// <summary>
      /// Writes the controls that carry state between client and server. These are the list XML
      /// text area, the three prompt numbers, the four form and element keys, the rule form id, the
      /// changed checkbox and the value edit. E12382 makes all of them invisible, so users see only
      /// the grid and the buttons.
      /// </summary>
      protected void wb_table1_4_382e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // The text area holds the whole parameter list as XML. STRUP380 reads it back on every
            // post, and E13382 and S132 parse it, which is how the list survives between requests.
            // The "2097152" argument is passed through to the control as given.
            GxWebStd.gx_html_textarea( context, edtavElementoreglaparametrocollectionxml_Internalname, AV12ElementoReglaParametroCollectionXML, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,18);\"", 0, edtavElementoreglaparametrocollectionxml_Visible, 1, 0, 80, "chr", 10, "row", StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "DynFormXML", "'',false,''", 0, "HLP_DynFormElementRuleParameters.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            // Prompt numbers are written as whole numbers of up to six digits, and the client runs
            // valid_integer on change. On post, STRUP380 rejects anything outside 0 to 999999.
            GxWebStd.gx_single_line_edit( context, edtavPromptelementoruleparametroid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27PromptElementoRuleParametroId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27PromptElementoRuleParametroId), "ZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,19);\"", "'',false,''", "", "", "", "", edtavPromptelementoruleparametroid_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementoruleparametroid_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleParameters.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPromptelementoruleparametroelementover_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26PromptElementoRuleParametroElementoVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26PromptElementoRuleParametroElementoVer), "ZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,20);\"", "'',false,''", "", "", "", "", edtavPromptelementoruleparametroelementover_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementoruleparametroelementover_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleParameters.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPromptelementoruleparametroelementoid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25PromptElementoRuleParametroElementoId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25PromptElementoRuleParametroElementoId), "ZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,21);\"", "'',false,''", "", "", "", "", edtavPromptelementoruleparametroelementoid_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementoruleparametroelementoid_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleParameters.htm");
            // The form and element keys are rendered with the enabled argument set to 0. They only
            // carry values and are never edited here.
            GxWebStd.gx_single_line_edit( context, edtDFFormId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A113DFFormId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A113DFFormId), "ZZZZZ9"), "", "'',false,''", "", "", "", "", edtDFFormId_Jsonclick, 0, "Attribute", "", "", "", "", edtDFFormId_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleParameters.htm");
            GxWebStd.gx_single_line_edit( context, edtDFFormVer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A114DFFormVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A114DFFormVer), "ZZZZZ9"), "", "'',false,''", "", "", "", "", edtDFFormVer_Jsonclick, 0, "Attribute", "", "", "", "", edtDFFormVer_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleParameters.htm");
            GxWebStd.gx_single_line_edit( context, edtDFElemId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A32DFElemId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A32DFElemId), "ZZZZZ9"), "", "'',false,''", "", "", "", "", edtDFElemId_Jsonclick, 0, "Attribute", "", "", "", "", edtDFElemId_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleParameters.htm");
            GxWebStd.gx_single_line_edit( context, edtDFElemVer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56DFElemVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), context.localUtil.Format( (decimal)(A56DFElemVer), "ZZZZZ9"), "", "'',false,''", "", "", "", "", edtDFElemVer_Jsonclick, 0, "Attribute", "", "", "", "", edtDFElemVer_Visible, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "DynFormId", "right", false, "HLP_DynFormElementRuleParameters.htm");
            // The rule form id is shown untrimmed while disabled. edtavDfruleelemformid_Enabled is
            // forced to 0 by STRUP380 and initialize, so the untrimmed form is the one written.
            GxWebStd.gx_single_line_edit( context, edtavDfruleelemformid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9DFRuleElemFormId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")), ((edtavDfruleelemformid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9DFRuleElemFormId), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV9DFRuleElemFormId), "ZZZZZ9")), "", "'',false,''", "", "", "", "", edtavDfruleelemformid_Jsonclick, 0, "Attribute", "", "", "", "", edtavDfruleelemformid_Visible, edtavDfruleelemformid_Enabled, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_DynFormElementRuleParameters.htm");
            context.WriteHtmlText( "</p>") ;
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox and the value edit are among the controls that the per-parameter popup
            // fills through the return list in S152 and S142. STRUP380 then reads them, so E13382
            // can merge the result.
            GxWebStd.gx_checkbox_ctrl( context, chkavHaschanges_Internalname, StringUtil.BoolToStr( AV35hasChanges), "", "", chkavHaschanges.Visible, 0, "true", "", StyleString, ClassString, "", "", "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPromptelementoruleparametrovalor_Internalname, StringUtil.RTrim( AV34PromptElementoRuleParametroValor), StringUtil.RTrim( context.localUtil.Format( AV34PromptElementoRuleParametroValor, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,29);\"", "'',false,''", "", "", "", "", edtavPromptelementoruleparametrovalor_Jsonclick, 0, "Attribute", "", "", "", "", edtavPromptelementoruleparametrovalor_Visible, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "HLP_DynFormElementRuleParameters.htm");
         }
         // After the first write, later WB380 calls only walk the table chain without writing
         // anything.
         wbLoad = true;
      }

      /// <summary>
      /// Start phase. It resets the load and error flags, adds meta tags for full-page requests,
      /// clears any pending redirect or user return, and then runs STRUP380.
      /// </summary>
      protected void START382( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 15_0_12-129215", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "GXWF_RULE_PARAMETERS", ""), 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Clearing wbErr before STRUP380 matters, because only the number checks there may set
         // it. EVT382 skips all events while it is set.
         wbErr = false;
         STRUP380( ) ;
      }

      /// <summary>
      /// Used by getresponse. The Start phase runs first so that posted values are restored before
      /// EVT382 dispatches the event.
      /// </summary>
      protected void WS382( )
      {
         START382( ) ;
         EVT382( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on POST, when no redirect or user return is
      /// pending and no number check failed. Event codes beginning with "M" are skipped. For codes
      /// beginning with "E", the rest must end with ".", and the name between them picks the
      /// routine.
      /// </summary>
      protected void EVT382( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Worked example: "EENTER." gives the type "E" and the remainder "ENTER.".
                     // The trailing "." is then checked and removed, which leaves "ENTER". The OK
                     // button posts this code through its 'EENTER.' handler.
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
                              // Event names map to routines as follows: RFR refreshes only,
                              // GRID.BUTTONPRESSED runs E11382, START runs E12382, REFRESH runs
                              // E13382, 'DOCANCEL' runs E14382, ENTER runs E15382 and LOAD runs
                              // E16382.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "GRID.BUTTONPRESSED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E11382 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E12382 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E13382 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E14382 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER runs only when STRUP380 found no bad number. An
                                 // out-of-range prompt value therefore blocks OK and leaves the
                                 // list unreturned.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
                                    if ( ! Rfr0gs )
                                    {
                                       E15382 ();
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E16382 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 dynload_actions( ) ;
                              }
                           }
                        }
                        // Any event code not starting with "M" is marked as handled, even one
                        // whose name matched no case.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// End phase. Unless a redirect is pending, it refreshes, which rebuilds the list and grid
      /// and writes the body. When wrapped, it also closes the form, since no master page does
      /// that.
      /// </summary>
      protected void WE382( )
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
      /// One-time preparation, guarded by nDonePA. If the GX_SESSION_ID cookie is missing, one is
      /// created holding the encryption key encrypted with the server key. GXKey is then decrypted
      /// from that cookie. On non-ajax requests, focus starts on the list XML text area.
      /// </summary>
      protected void PA382( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavElementoreglaparametrocollectionxml_Internalname;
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

      /// <summary>
      /// On ajax requests this calls dynload_actions, which has an empty body.
      /// </summary>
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
      /// Rebuilds the list and grid through RF382. In full-ajax mode it also recomputes GXKey
      /// afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF382( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Keeps the rule form id control disabled and tells the client, the same step STRUP380
      /// takes.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
         edtavDfruleelemformid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDfruleelemformid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDfruleelemformid_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuild-and-write phase. E13382 first rebuilds the list and grid data. Then, unless the
      /// page is returning or redirecting, cursor 0 checks the element row for the four keys and
      /// WB380 writes the body. WB380 runs whether or not that row exists.
      /// </summary>
      protected void RF382( )
      {
         E13382 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H00382 */
            pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
            // Status 101 means no row. The Load routine therefore runs only when the element
            // exists, and at most once because of the break.
            while ( (pr_default.getStatus(0) != 101) )
            {
               /* Execute user event: Load */
               E16382 ();
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            WB380( ) ;
         }
      }

      protected void send_integrity_lvl_hashes382( )
      {
      }

      /// <summary>
      /// Before any event runs, this disables the rule form id control and runs the Start routine,
      /// bracketed by wbGlbDoneStart 0 and 1. On POST it then restores every posted value into its
      /// field. A GET only reaches dynload_actions.
      /// </summary>
      protected void STRUP380( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavDfruleelemformid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDfruleelemformid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDfruleelemformid_Enabled), 5, 0), true);
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         E12382 ();
         context.wbGlbDoneStart = 1;
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These four SDTs come back from the hidden fields that SendCloseFormHiddens wrote.
            // Grid button handling depends on AV30selectedRows and Grid_Buttonpressedid having
            // been restored here.
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBAR"), AV31toolbar);
            ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWS"), AV30selectedRows);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODEL"), AV6columnModel);
            ajax_req_read_hidden_sdt(cgiGet( "vDATA"), AV7data);
            // The list XML from the text area becomes AV12ElementoReglaParametroCollectionXML.
            // E13382 finds it non-empty on every post after the first render, so it no longer
            // falls back to the database.
            AV12ElementoReglaParametroCollectionXML = cgiGet( edtavElementoreglaparametrocollectionxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoReglaParametroCollectionXML", AV12ElementoReglaParametroCollectionXML);
            // Each prompt number must lie between 0 and 999999, parsed with the locale's
            // separators. For example, "42" becomes 42. "1000000" adds GXM_badnum, moves focus to
            // that control, sets wbErr so no event runs, and resets the field to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULEPARAMETROID");
               GX_FocusControl = edtavPromptelementoruleparametroid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27PromptElementoRuleParametroId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PromptElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27PromptElementoRuleParametroId), 6, 0)));
            }
            else
            {
               AV27PromptElementoRuleParametroId = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PromptElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27PromptElementoRuleParametroId), 6, 0)));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULEPARAMETROELEMENTOVER");
               GX_FocusControl = edtavPromptelementoruleparametroelementover_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26PromptElementoRuleParametroElementoVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26PromptElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26PromptElementoRuleParametroElementoVer), 6, 0)));
            }
            else
            {
               AV26PromptElementoRuleParametroElementoVer = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26PromptElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26PromptElementoRuleParametroElementoVer), 6, 0)));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPROMPTELEMENTORULEPARAMETROELEMENTOID");
               GX_FocusControl = edtavPromptelementoruleparametroelementoid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25PromptElementoRuleParametroElementoId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25PromptElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25PromptElementoRuleParametroElementoId), 6, 0)));
            }
            else
            {
               AV25PromptElementoRuleParametroElementoId = (int)(context.localUtil.CToN( cgiGet( edtavPromptelementoruleparametroelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25PromptElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25PromptElementoRuleParametroElementoId), 6, 0)));
            }
            // The changed flag and the parameter value come from the controls the popup filled.
            // E13382 merges them only when the flag is true.
            AV35hasChanges = StringUtil.StrToBool( cgiGet( chkavHaschanges_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35hasChanges", AV35hasChanges);
            AV34PromptElementoRuleParametroValor = cgiGet( edtavPromptelementoruleparametrovalor_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleParametroValor", AV34PromptElementoRuleParametroValor);
            // Grid properties come back as posted, with numeric ones parsed through CToN, so the
            // grid keeps its settings across posts.
            Grid_Width = (int)(context.localUtil.CToN( cgiGet( "GRID_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Height = (int)(context.localUtil.CToN( cgiGet( "GRID_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Grid_Grouping = cgiGet( "GRID_Grouping");
            Grid_Paging = cgiGet( "GRID_Paging");
            Grid_Identifier = cgiGet( "GRID_Identifier");
            Grid_Stateful = cgiGet( "GRID_Stateful");
            Grid_Autoheight = cgiGet( "GRID_Autoheight");
            Grid_Forcefit = cgiGet( "GRID_Forcefit");
            Grid_Usetoolbar = cgiGet( "GRID_Usetoolbar");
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
            // GXKey is refreshed from the session cookie after the posted values are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine. returnInSub is checked afterwards because a routine may have ended
      /// the page.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E12382 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It hides every state-carrying control and sends each Visible change to the
      /// client, then builds the toolbar, column model and grid texts through S112. Because
      /// STRUP380 calls it on every request, visibility and toolbar are rebuilt each time.
      /// </summary>
      protected void E12382( )
      {
         /* Start Routine */
         edtavElementoreglaparametrocollectionxml_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoreglaparametrocollectionxml_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoreglaparametrocollectionxml_Visible), 5, 0)), true);
         edtavPromptelementoruleparametroelementoid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementoruleparametroelementoid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementoruleparametroelementoid_Visible), 5, 0)), true);
         edtavPromptelementoruleparametroid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementoruleparametroid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementoruleparametroid_Visible), 5, 0)), true);
         edtavPromptelementoruleparametroelementover_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementoruleparametroelementover_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementoruleparametroelementover_Visible), 5, 0)), true);
         edtavPromptelementoruleparametrovalor_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPromptelementoruleparametrovalor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPromptelementoruleparametrovalor_Visible), 5, 0)), true);
         chkavHaschanges.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHaschanges_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHaschanges.Visible), 5, 0)), true);
         edtDFFormId_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFFormId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFFormId_Visible), 5, 0)), true);
         edtDFFormVer_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFFormVer_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFFormVer_Visible), 5, 0)), true);
         edtDFElemId_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFElemId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFElemId_Visible), 5, 0)), true);
         edtDFElemVer_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDFElemVer_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDFElemVer_Visible), 5, 0)), true);
         edtavDfruleelemformid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDfruleelemformid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDfruleelemformid_Visible), 5, 0)), true);
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh routine. A non-empty list XML in the text area means a postback: the list is
      /// parsed from it, and any pending popup result is merged in. Otherwise the list comes from
      /// the caller's parameters XML or, when that is empty, from the database. S122 then fills the
      /// grid data in every case.
      /// </summary>
      protected void E13382( )
      {
         /* Refresh Routine */
         AV11ElementoReglaParametroCollection = new GXBaseCollection<SdtDynFormElementRule_Parametro>( context, "Parametro", "DynForm");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ElementoReglaParametroCollectionXML)) )
         {
            AV11ElementoReglaParametroCollection.FromXml(AV12ElementoReglaParametroCollectionXML, null, "DynFormElementRule.ParametroCollection", "DynForm");
            // A popup result is pending when the changed flag is true and either the element id or
            // the version is non-zero. For example, true with element 7 and version 0 merges, but
            // false with element 7 does not.
            if ( ( AV35hasChanges ) && ( ( AV25PromptElementoRuleParametroElementoId != 0 ) || ( 0 != AV26PromptElementoRuleParametroElementoVer ) ) )
            {
               // A non-zero prompt parameter id means an edit, because S142 copies the selected
               // row's id. Zero means a new entry, because S152 clears it.
               if ( ! (0==AV27PromptElementoRuleParametroId) )
               {
                  /* Using for each to search in a GXBaseCollection object */
                  AV39GXV1 = 1;
                  // Collection items are 1-based, so the index runs from 1 to Count. The loop
                  // stops at the first item whose parameter id matches, and if none matches the
                  // list stays as it was.
                  while ( AV39GXV1 <= AV11ElementoReglaParametroCollection.Count )
                  {
                     AV13ElementoRuleParametro = ((SdtDynFormElementRule_Parametro)AV11ElementoReglaParametroCollection.Item(AV39GXV1));
                     if ( AV13ElementoRuleParametro.gxTpr_Elementruleparametroid == AV27PromptElementoRuleParametroId )
                     {
                        AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementoid = AV25PromptElementoRuleParametroElementoId;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                        AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementover = AV26PromptElementoRuleParametroElementoVer;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                        AV13ElementoRuleParametro.gxTpr_Elementruleparametrovalor = AV34PromptElementoRuleParametroValor;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     AV39GXV1 = (int)(AV39GXV1+1);
                  }
               }
               else
               {
                  AV13ElementoRuleParametro = new SdtDynFormElementRule_Parametro(context);
                  // A new item's id is the current count plus one. With three items, the new one
                  // gets id 4 and is appended at the end.
                  AV16ElementoRuleParametroId = (int)(AV11ElementoReglaParametroCollection.Count+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16ElementoRuleParametroId), 6, 0)));
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametroid = AV16ElementoRuleParametroId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementoid = AV25PromptElementoRuleParametroElementoId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementover = AV26PromptElementoRuleParametroElementoVer;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametrovalor = AV34PromptElementoRuleParametroValor;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV11ElementoReglaParametroCollection.Add(AV13ElementoRuleParametro, 0);
               }
               // The merged list is written back to the XML text area, so the next post starts
               // from it.
               AV12ElementoReglaParametroCollectionXML = AV11ElementoReglaParametroCollection.ToXml(false, true, "DynFormElementRule.ParametroCollection", "DynForm");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoReglaParametroCollectionXML", AV12ElementoReglaParametroCollectionXML);
               // The prompt fields are cleared after merging, so a later refresh in the same
               // session does not apply the same popup result a second time.
               AV27PromptElementoRuleParametroId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PromptElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27PromptElementoRuleParametroId), 6, 0)));
               AV25PromptElementoRuleParametroElementoId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25PromptElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25PromptElementoRuleParametroElementoId), 6, 0)));
               AV26PromptElementoRuleParametroElementoVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26PromptElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26PromptElementoRuleParametroElementoVer), 6, 0)));
               AV34PromptElementoRuleParametroValor = "";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleParametroValor", AV34PromptElementoRuleParametroValor);
            }
         }
         else
         {
            // First load with no XML from the caller. The list is filled from the database rows of
            // this element's rule parameters for the given rule form id.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22ParametrosXML)) )
            {
               AV11ElementoReglaParametroCollection.Clear();
               // These values go to conditional_H00383 through getDynamicStatement to build cursor
               // 1's statement. The cursor is then opened with the four element keys and the rule
               // form id as its parameters.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV9DFRuleElemFormId ,
                                                    A166DFRuleElemFormId ,
                                                    A113DFFormId ,
                                                    A114DFFormVer ,
                                                    A32DFElemId ,
                                                    A56DFElemVer } ,
                                                    new int[]{
                                                    3, 3, 3, 3, 3, 3
                                                    }
               });
               /* Using cursor H00383 */
               pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, AV9DFRuleElemFormId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // Each row becomes one parameter item. Its id is DFRuleElemFormParmId, and its
                  // element id, version and value come from the joined element row. Items are
                  // appended in the query's order.
                  A166DFRuleElemFormId = H00383_A166DFRuleElemFormId[0];
                  A180DFRuleElemFormParmElemId = H00383_A180DFRuleElemFormParmElemId[0];
                  n180DFRuleElemFormParmElemId = H00383_n180DFRuleElemFormParmElemId[0];
                  A182DFRuleElemFormParmElemVer = H00383_A182DFRuleElemFormParmElemVer[0];
                  n182DFRuleElemFormParmElemVer = H00383_n182DFRuleElemFormParmElemVer[0];
                  A181DFRuleElemFormParmElemValor = H00383_A181DFRuleElemFormParmElemValor[0];
                  n181DFRuleElemFormParmElemValor = H00383_n181DFRuleElemFormParmElemValor[0];
                  A185DFRuleElemFormParmId = H00383_A185DFRuleElemFormParmId[0];
                  AV13ElementoRuleParametro = new SdtDynFormElementRule_Parametro(context);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametroid = A185DFRuleElemFormParmId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementoid = A180DFRuleElemFormParmElemId;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementover = A182DFRuleElemFormParmElemVer;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV13ElementoRuleParametro.gxTpr_Elementruleparametrovalor = A181DFRuleElemFormParmElemValor;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
                  AV11ElementoReglaParametroCollection.Add(AV13ElementoRuleParametro, 0);
                  // readNext moves to the following row, and the loop ends when the status becomes
                  // 101.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               AV12ElementoReglaParametroCollectionXML = AV11ElementoReglaParametroCollection.ToXml(false, true, "DynFormElementRule.ParametroCollection", "DynForm");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoReglaParametroCollectionXML", AV12ElementoReglaParametroCollectionXML);
            }
            else
            {
               // The caller's XML is parsed and re-serialized, so the text area holds it in the
               // collection's own XML layout.
               AV11ElementoReglaParametroCollection.FromXml(AV22ParametrosXML, null, "DynFormElementRule.ParametroCollection", "DynForm");
               AV12ElementoReglaParametroCollectionXML = AV11ElementoReglaParametroCollection.ToXml(false, true, "DynFormElementRule.ParametroCollection", "DynForm");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoReglaParametroCollectionXML", AV12ElementoReglaParametroCollectionXML);
            }
         }
         // The grid data is rebuilt from the final list on every path. returnInSub is checked
         // afterwards because S122 may end the routine early.
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Gets the column model from wfdynformelementruleparametercolumnmodel and rebuilds the
      /// toolbar. The grid's paging and message texts are then set from localized messages.
      /// </summary>
      protected void S112( )
      {
         /* 'GRIDEFINITIONS' Routine */
         GXt_SdtgxuiGridColumnModel1 = AV6columnModel;
         new wfdynformelementruleparametercolumnmodel(context ).execute( out  GXt_SdtgxuiGridColumnModel1) ;
         AV6columnModel = GXt_SdtgxuiGridColumnModel1;
         // The button list is cleared before anything is added, because the Start routine runs on
         // every request and would otherwise add the buttons again.
         AV31toolbar.gxTpr_Buttons.Clear();
         // Only modes "INS" and "UPD" get the NEW, EDIT and REMOVE buttons. Any other mode, such
         // as "viewer", leaves the toolbar empty and the grid read-only.
         if ( ( StringUtil.StrCmp(AV32TrnMode, "INS") == 0 ) || ( StringUtil.StrCmp(AV32TrnMode, "UPD") == 0 ) )
         {
            // Each button's Id comes back from the client as Grid_Buttonpressedid, and E11382
            // compares it with "NEW", "EDIT" and "REMOVE". Refreshdata is set to true on each
            // button.
            AV5button = new SdtgxuiButton(context);
            AV5button.gxTpr_Id = "NEW";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Text = context.GetMessage( "GXWF_NEW", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Icon = context.convertURL( context.GetImagePath( "2fac0754-6731-4f39-a65f-f087a0c94f3a", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV31toolbar.gxTpr_Buttons.Add(AV5button, 0);
            AV5button = new SdtgxuiButton(context);
            AV5button.gxTpr_Id = "EDIT";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Text = context.GetMessage( "GXWF_EDIT", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Icon = context.convertURL( context.GetImagePath( "73cbf702-aad1-4ef0-a77b-d1efc9d4221c", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV31toolbar.gxTpr_Buttons.Add(AV5button, 0);
            AV5button = new SdtgxuiButton(context);
            AV5button.gxTpr_Id = "REMOVE";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Text = context.GetMessage( "GXWF_REMOVE", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Icon = context.convertURL( context.GetImagePath( "db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV5button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5button", AV5button);
            AV31toolbar.gxTpr_Buttons.Add(AV5button, 0);
         }
         // The after-page text keeps the {0} placeholder of its message for the grid control to
         // fill. Each text is also sent to the client grid as a user-control property.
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
         // The loading message is the localized text with "..." appended.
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
      /// Rebuilds the grid data from the parameter list. Total and items are cleared first, then
      /// each parameter adds one item with its id, element id, version, element name and value. The
      /// client grid control is told to refresh afterwards.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRID' Routine */
         AV7data.gxTpr_Total = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7data", AV7data);
         AV7data.gxTpr_Items.Clear();
         AV41GXV2 = 1;
         while ( AV41GXV2 <= AV11ElementoReglaParametroCollection.Count )
         {
            AV13ElementoRuleParametro = ((SdtDynFormElementRule_Parametro)AV11ElementoReglaParametroCollection.Item(AV41GXV2));
            AV16ElementoRuleParametroId = AV13ElementoRuleParametro.gxTpr_Elementruleparametroid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16ElementoRuleParametroId), 6, 0)));
            AV14ElementoRuleParametroElementoId = AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementoid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14ElementoRuleParametroElementoId), 6, 0)));
            AV15ElementoRuleParametroElementoVer = AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementover;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15ElementoRuleParametroElementoVer), 6, 0)));
            AV17ElementoRuleParametroValor = AV13ElementoRuleParametro.gxTpr_Elementruleparametrovalor;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ElementoRuleParametroValor", AV17ElementoRuleParametroValor);
            // The element name is looked up only when both the element id and the version are
            // non-zero. An entry with element 5 and version 0 skips the lookup.
            if ( ( AV14ElementoRuleParametroElementoId != 0 ) && ( 0 != AV15ElementoRuleParametroElementoVer ) )
            {
               S162 ();
               if (returnInSub) return;
            }
            AV8dataItem = new SdtWFDynamicFormParameterData_Item(context);
            AV8dataItem.gxTpr_Parameterid = AV16ElementoRuleParametroId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8dataItem", AV8dataItem);
            AV8dataItem.gxTpr_Elementid = AV14ElementoRuleParametroElementoId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8dataItem", AV8dataItem);
            AV8dataItem.gxTpr_Elementversion = AV15ElementoRuleParametroElementoVer;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8dataItem", AV8dataItem);
            AV8dataItem.gxTpr_Elementname = AV10ElementoNombre;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8dataItem", AV8dataItem);
            AV8dataItem.gxTpr_Parametervalue = AV17ElementoRuleParametroValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8dataItem", AV8dataItem);
            AV7data.gxTpr_Items.Add(AV8dataItem, 0);
            // Total counts the items added. Three parameters give a total of 3.
            AV7data.gxTpr_Total = AV7data.gxTpr_Total + 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7data", AV7data);
            AV41GXV2 = (int)(AV41GXV2+1);
         }
         // Calls the grid control's client-side Refresh, so the browser redraws the grid from the
         // new data.
         this.executeUsercontrolMethod("", false, "GRIDContainer", "Refresh", "", new Object[] {});
      }

      /// <summary>
      /// Handles a grid toolbar button. Only the first selected row is read, because the loop
      /// breaks after one pass, and its id, element, version and value go into the AV14 to AV17
      /// fields. REMOVE or EDIT then acts on that row. NEW is checked after the loop, so it works
      /// even when no row is selected.
      /// </summary>
      protected void E11382( )
      {
         /* Grid_Buttonpressed Routine */
         AV42GXV3 = 1;
         while ( AV42GXV3 <= AV30selectedRows.Count )
         {
            AV29selectedRow = ((SdtWFDynamicFormParameterData_Item)AV30selectedRows.Item(AV42GXV3));
            AV16ElementoRuleParametroId = AV29selectedRow.gxTpr_Parameterid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16ElementoRuleParametroId), 6, 0)));
            AV14ElementoRuleParametroElementoId = AV29selectedRow.gxTpr_Elementid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14ElementoRuleParametroElementoId), 6, 0)));
            AV15ElementoRuleParametroElementoVer = AV29selectedRow.gxTpr_Elementversion;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15ElementoRuleParametroElementoVer), 6, 0)));
            AV17ElementoRuleParametroValor = AV29selectedRow.gxTpr_Parametervalue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ElementoRuleParametroValor", AV17ElementoRuleParametroValor);
            if ( StringUtil.StrCmp(Grid_Buttonpressedid, "REMOVE") == 0 )
            {
               S132 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Grid_Buttonpressedid, "EDIT") == 0 )
            {
               S142 ();
               if (returnInSub) return;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // With no row selected the loop body never runs, so REMOVE and EDIT do nothing, while NEW
         // still opens the popup.
         if ( StringUtil.StrCmp(Grid_Buttonpressedid, "NEW") == 0 )
         {
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cancel routine. It sets the changed flag to false and returns the prompt XML exactly as it
      /// came in. nUserReturn ends the page, and returnInSub stops the calling routine.
      /// </summary>
      protected void E14382( )
      {
         /* 'DoCancel' Routine */
         AV35hasChanges = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35hasChanges", AV35hasChanges);
         // The return values are listed in the same order as execute's out parameters: the XML
         // first, then the flag.
         context.setWebReturnParms(new Object[] {(string)AV28PromptElementoRuleParametrosXML,(bool)AV35hasChanges});
         context.setWebReturnParmsMetadata(new Object[] {"AV28PromptElementoRuleParametrosXML","AV35hasChanges"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E15382 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// OK routine. It sets the changed flag, parses the list from the text area and renumbers
      /// every parameter. It then returns the list as XML with the flag and ends the page. EVT382
      /// runs this only when no number check failed.
      /// </summary>
      protected void E15382( )
      {
         /* Enter Routine */
         AV35hasChanges = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35hasChanges", AV35hasChanges);
         AV11ElementoReglaParametroCollection.FromXml(AV12ElementoReglaParametroCollectionXML, null, "DynFormElementRule.ParametroCollection", "DynForm");
         AV43GXV4 = 1;
         while ( AV43GXV4 <= AV11ElementoReglaParametroCollection.Count )
         {
            AV13ElementoRuleParametro = ((SdtDynFormElementRule_Parametro)AV11ElementoReglaParametroCollection.Item(AV43GXV4));
            // Ids continue from AV16ElementoRuleParametroId, which is 0 in a freshly built
            // instance. Three items then get ids 1, 2 and 3, whatever ids they held before.
            AV16ElementoRuleParametroId = (int)(AV16ElementoRuleParametroId+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16ElementoRuleParametroId), 6, 0)));
            AV13ElementoRuleParametro.gxTpr_Elementruleparametroid = AV16ElementoRuleParametroId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13ElementoRuleParametro", AV13ElementoRuleParametro);
            AV43GXV4 = (int)(AV43GXV4+1);
         }
         // The renumbered list becomes the output XML that execute or the caller receives, paired
         // with true.
         AV28PromptElementoRuleParametrosXML = AV11ElementoReglaParametroCollection.ToXml(false, true, "DynFormElementRule.ParametroCollection", "DynForm");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28PromptElementoRuleParametrosXML", AV28PromptElementoRuleParametrosXML);
         context.setWebReturnParms(new Object[] {(string)AV28PromptElementoRuleParametrosXML,(bool)AV35hasChanges});
         context.setWebReturnParmsMetadata(new Object[] {"AV28PromptElementoRuleParametrosXML","AV35hasChanges"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// New routine. It clears the prompt fields and opens the per-parameter popup in "INS" mode
      /// with the form and element keys, a zero parameter id and an empty value. The popup's
      /// results come back into the five listed variables. Since the parameter id stays 0, E13382
      /// later appends the result as a new item.
      /// </summary>
      protected void S152( )
      {
         /* 'DONEW' Routine */
         AV27PromptElementoRuleParametroId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PromptElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27PromptElementoRuleParametroId), 6, 0)));
         AV25PromptElementoRuleParametroElementoId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25PromptElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25PromptElementoRuleParametroElementoId), 6, 0)));
         AV26PromptElementoRuleParametroElementoVer = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26PromptElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26PromptElementoRuleParametroElementoVer), 6, 0)));
         AV34PromptElementoRuleParametroValor = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleParametroValor", AV34PromptElementoRuleParametroValor);
         AV36TrnModeAux = "INS";
         // The last URL parameter is an empty string. The object array names the variables that
         // receive the popup's return values, in the order the popup returns them.
         context.PopUp(formatLink("dynformwpelementruleparameter.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV36TrnModeAux)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV27PromptElementoRuleParametroId) + "," + UrlEncode("" +AV25PromptElementoRuleParametroElementoId) + "," + UrlEncode("" +AV26PromptElementoRuleParametroElementoVer) + "," + UrlEncode(StringUtil.RTrim(AV34PromptElementoRuleParametroValor)) + "," + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV27PromptElementoRuleParametroId","AV25PromptElementoRuleParametroElementoId","AV26PromptElementoRuleParametroElementoVer","AV34PromptElementoRuleParametroValor","AV35hasChanges"});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Edit routine. It copies the selected row into the prompt fields and opens the same popup
      /// in "UPD" mode. The non-zero parameter id makes E13382 overwrite the matching item instead
      /// of appending one.
      /// </summary>
      protected void S142( )
      {
         /* 'DOEDIT' Routine */
         AV27PromptElementoRuleParametroId = AV16ElementoRuleParametroId;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PromptElementoRuleParametroId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27PromptElementoRuleParametroId), 6, 0)));
         AV25PromptElementoRuleParametroElementoId = AV14ElementoRuleParametroElementoId;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25PromptElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25PromptElementoRuleParametroElementoId), 6, 0)));
         AV26PromptElementoRuleParametroElementoVer = AV15ElementoRuleParametroElementoVer;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26PromptElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26PromptElementoRuleParametroElementoVer), 6, 0)));
         AV34PromptElementoRuleParametroValor = AV17ElementoRuleParametroValor;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34PromptElementoRuleParametroValor", AV34PromptElementoRuleParametroValor);
         AV36TrnModeAux = "UPD";
         context.PopUp(formatLink("dynformwpelementruleparameter.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV36TrnModeAux)) + "," + UrlEncode("" +A113DFFormId) + "," + UrlEncode("" +A114DFFormVer) + "," + UrlEncode("" +A32DFElemId) + "," + UrlEncode("" +A56DFElemVer) + "," + UrlEncode("" +AV27PromptElementoRuleParametroId) + "," + UrlEncode("" +AV25PromptElementoRuleParametroElementoId) + "," + UrlEncode("" +AV26PromptElementoRuleParametroElementoVer) + "," + UrlEncode(StringUtil.RTrim(AV34PromptElementoRuleParametroValor)) + "," + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV27PromptElementoRuleParametroId","AV25PromptElementoRuleParametroElementoId","AV26PromptElementoRuleParametroElementoVer","AV34PromptElementoRuleParametroValor","AV35hasChanges"});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Remove routine. It parses the list from the text area and finds the first item matching
      /// the selected row. It removes that item by its 1-based position, writes the list back to
      /// the text area and asks for a refresh, so the grid redraws without it.
      /// </summary>
      protected void S132( )
      {
         /* 'DOREMOVE' Routine */
         AV11ElementoReglaParametroCollection.FromXml(AV12ElementoReglaParametroCollectionXML, null, "DynFormElementRule.ParametroCollection", "DynForm");
         AV20i = 1;
         AV44GXV5 = 1;
         while ( AV44GXV5 <= AV11ElementoReglaParametroCollection.Count )
         {
            AV13ElementoRuleParametro = ((SdtDynFormElementRule_Parametro)AV11ElementoReglaParametroCollection.Item(AV44GXV5));
            // An item matches when its id equals the selected id, or when the selected id is 0,
            // and its element id, version and value also all equal the selected ones.
            if ( ( AV13ElementoRuleParametro.gxTpr_Elementruleparametroid == AV16ElementoRuleParametroId ) || ( AV16ElementoRuleParametroId == 0 ) )
            {
               if ( ( AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementoid == AV14ElementoRuleParametroElementoId ) && ( AV13ElementoRuleParametro.gxTpr_Elementruleparametroelementover == AV15ElementoRuleParametroElementoVer ) && ( StringUtil.StrCmp(AV13ElementoRuleParametro.gxTpr_Elementruleparametrovalor, AV17ElementoRuleParametroValor) == 0 ) )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            // AV20i follows the loop index and stops on the match. For example, a match in the
            // second item leaves it at 2, so Item 2 is removed.
            AV20i = (short)(AV20i+1);
            AV44GXV5 = (int)(AV44GXV5+1);
         }
         AV11ElementoReglaParametroCollection.RemoveItem((int)(AV20i));
         AV12ElementoReglaParametroCollectionXML = AV11ElementoReglaParametroCollection.ToXml(false, true, "DynFormElementRule.ParametroCollection", "DynForm");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ElementoReglaParametroCollectionXML", AV12ElementoReglaParametroCollectionXML);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Element-name lookup for S122. The name is cleared first, then cursor 2 checks that the
      /// form row with the current form id and version exists. Only if it does is
      /// dynformgetelemname asked for the name of the current element id and version. The loop runs
      /// at most once.
      /// </summary>
      protected void S162( )
      {
         /* 'GETELEMNAME' Routine */
         AV10ElementoNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10ElementoNombre", AV10ElementoNombre);
         /* Using cursor H00384 */
         pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // GXt_char2 receives the out value and is then copied into AV10ElementoNombre. After
            // the call, the form keys and the element id and version are echoed to the client
            // again, the keys with their signed tokens.
            GXt_char2 = AV10ElementoNombre;
            new dynformgetelemname(context ).execute(  A113DFFormId,  A114DFFormVer,  AV14ElementoRuleParametroElementoId,  AV15ElementoRuleParametroElementoVer, out  GXt_char2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113DFFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(A113DFFormId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A113DFFormId), "ZZZZZ9"), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114DFFormVer", StringUtil.LTrim( StringUtil.Str( (decimal)(A114DFFormVer), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_DFFORMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A114DFFormVer), "ZZZZZ9"), context));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14ElementoRuleParametroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14ElementoRuleParametroElementoId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ElementoRuleParametroElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15ElementoRuleParametroElementoVer), 6, 0)));
            AV10ElementoNombre = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10ElementoNombre", AV10ElementoNombre);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine with an empty body. RF382 calls it only when the element row exists.
      /// </summary>
      protected void E16382( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Opens the outer layout table. The first row holds the GRIDContainer div that the
      /// client-side grid control draws into. The second row starts a right-aligned cell for the
      /// button table.
      /// </summary>
      protected void wb_table1_4_382( bool wbgen )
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
            wb_table2_10_382( true) ;
         }
         else
         {
            wb_table2_10_382( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the outer table, then lets wb_table1_4_382e write the hidden state controls after
      /// it, passing on whether output is being generated.
      /// </summary>
      protected void wb_table2_10_382e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_382e( true) ;
         }
         else
         {
            wb_table1_4_382e( false) ;
         }
      }

      /// <summary>
      /// Writes the button table. OK posts the 'EENTER.' code, which EVT382 turns into ENTER and
      /// the E15382 routine. Cancel posts 'ECANCEL.'.
      /// </summary>
      protected void wb_table2_10_382( bool wbgen )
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
            GxWebStd.gx_button_ctrl( context, bttBtnok_Internalname, "", context.GetMessage( "OK", ""), bttBtnok_Jsonclick, 5, context.GetMessage( "OK", ""), "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_DynFormElementRuleParameters.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
            ClassString = "ButtonFixedSize";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", context.GetMessage( "Cancel", ""), bttBtncancel_Jsonclick, 1, context.GetMessage( "Cancel", ""), "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_DynFormElementRuleParameters.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_382e( true) ;
         }
         else
         {
            wb_table2_10_382e( false) ;
         }
      }

      /// <summary>
      /// Fills the keys from an object array when the page is run as a component. The nine values
      /// come in the same order as the URL: integers through Convert.ToInt32 and text or the flag
      /// through casts. Objects are created and initialized first, so the fields exist before they
      /// are assigned.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV32TrnMode = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TrnMode", AV32TrnMode);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTRNMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32TrnMode, "")), context));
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
         AV9DFRuleElemFormId = Convert.ToInt32(getParm(obj,5));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9DFRuleElemFormId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9DFRuleElemFormId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vDFRULEELEMFORMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DFRuleElemFormId), "ZZZZZ9"), context));
         AV22ParametrosXML = (string)getParm(obj,6);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParametrosXML", AV22ParametrosXML);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPARAMETROSXML", GetSecureSignedToken( "", AV22ParametrosXML, context));
         AV28PromptElementoRuleParametrosXML = (string)getParm(obj,7);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28PromptElementoRuleParametrosXML", AV28PromptElementoRuleParametrosXML);
         AV35hasChanges = (bool)getParm(obj,8);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35hasChanges", AV35hasChanges);
      }

      /// <summary>
      /// Renders the page wrapped inside another response. The shared message list is swapped for a
      /// local one and restored at the end. nGotPars 1 skips URL parsing, and nGXWrapped 1 makes
      /// WB380 and WE382 write their own head and form close. PA382, WS382 and WE382 then run in
      /// that order, and the method returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         sDynURL = (string)(sGXDynURL) ;
         nGotPars = (short)(1) ;
         nGXWrapped = (short)(1) ;
         context.SetWrapped(true);
         PA382( ) ;
         WS382( ) ;
         WE382( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the ext style sheet and the theme style sheet. It then adds every script listed in
      /// Form.Jscriptsrc, which is indexed from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2018111799211", true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script is picked by the current language code, so code "xx" loads
         // "messages.xx.js". The page's own script and the ext and gxui libraries follow.
         context.AddJavascriptSource("messages."+context.GetLanguageProperty( "code")+".js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("dynformelementruleparameters.js", "?2018111799211", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      /// <summary>
      /// The checkbox is named vHASCHANGES, the same as its internal name. That name is the key
      /// STRUP380 passes to cgiGet when it reads the flag back.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavHaschanges.Name = "vHASCHANGES";
         chkavHaschanges.WebTags = "";
         chkavHaschanges.Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHaschanges_Internalname, "TitleCaption", chkavHaschanges.Caption, true);
         chkavHaschanges.CheckedValue = "false";
      }

      protected void init_default_properties( )
      {
         // These names are the HTML ids of the controls and the keys of their posted values.
         // STRUP380 reads the posted fields through cgiGet with the same names, so renaming one
         // here breaks that restore.
         Grid_Internalname = "GRID";
         bttBtnok_Internalname = "BTNOK";
         bttBtncancel_Internalname = "BTNCANCEL";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         edtavElementoreglaparametrocollectionxml_Internalname = "vELEMENTOREGLAPARAMETROCOLLECTIONXML";
         edtavPromptelementoruleparametroid_Internalname = "vPROMPTELEMENTORULEPARAMETROID";
         edtavPromptelementoruleparametroelementover_Internalname = "vPROMPTELEMENTORULEPARAMETROELEMENTOVER";
         edtavPromptelementoruleparametroelementoid_Internalname = "vPROMPTELEMENTORULEPARAMETROELEMENTOID";
         edtDFFormId_Internalname = "DFFORMID";
         edtDFFormVer_Internalname = "DFFORMVER";
         edtDFElemId_Internalname = "DFELEMID";
         edtDFElemVer_Internalname = "DFELEMVER";
         edtavDfruleelemformid_Internalname = "vDFRULEELEMFORMID";
         chkavHaschanges_Internalname = "vHASCHANGES";
         edtavPromptelementoruleparametrovalor_Internalname = "vPROMPTELEMENTORULEPARAMETROVALOR";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets the control and grid defaults on every request. The helper controls start visible
      /// until E12382 hides them. The grid is 500 by 200, without paging, with page size 10000, and
      /// uses "id" as its row identifier. The default texts here are replaced by localized ones in
      /// S112.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         chkavHaschanges.Caption = "";
         edtavPromptelementoruleparametrovalor_Jsonclick = "";
         edtavPromptelementoruleparametrovalor_Visible = 1;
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
         edtavPromptelementoruleparametroelementoid_Jsonclick = "";
         edtavPromptelementoruleparametroelementoid_Visible = 1;
         edtavPromptelementoruleparametroelementover_Jsonclick = "";
         edtavPromptelementoruleparametroelementover_Visible = 1;
         edtavPromptelementoruleparametroid_Jsonclick = "";
         edtavPromptelementoruleparametroid_Visible = 1;
         edtavElementoreglaparametrocollectionxml_Visible = 1;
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
         Grid_Usetoolbar = "true";
         Grid_Forcefit = "true";
         Grid_Autoheight = "false";
         Grid_Stateful = "false";
         Grid_Identifier = "id";
         Grid_Paging = "false";
         Grid_Grouping = "false";
         Grid_Height = 200;
         Grid_Width = 500;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = context.GetMessage( "GXWF_RULE_PARAMETERS", "");
      }

      protected override bool IsSpaSupported( )
      {
         // Single-page-application navigation is turned off for this page.
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursors. Database connections are closed only by the instance
      /// that created its own context.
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
      /// Allocates every field before use. SDT and collection objects are bound to the context. The
      /// cursor buffers are one-element arrays, because each fetch fills only slot 0. pr_default is
      /// then built from the helper class and these buffers.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV32TrnMode = "";
         wcpOAV22ParametrosXML = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV28PromptElementoRuleParametrosXML = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV31toolbar = new SdtgxuiToolbar(context);
         AV30selectedRows = new GXBaseCollection<SdtWFDynamicFormParameterData_Item>( context, "Item", "GXflow");
         AV6columnModel = new SdtgxuiGridColumnModel(context);
         AV7data = new SdtWFDynamicFormParameterData(context);
         Grid_Buttonpressedid = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV12ElementoReglaParametroCollectionXML = "";
         AV34PromptElementoRuleParametroValor = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         H00382_A113DFFormId = new int[1] ;
         H00382_A114DFFormVer = new int[1] ;
         H00382_A32DFElemId = new int[1] ;
         H00382_A56DFElemVer = new int[1] ;
         AV11ElementoReglaParametroCollection = new GXBaseCollection<SdtDynFormElementRule_Parametro>( context, "Parametro", "DynForm");
         AV13ElementoRuleParametro = new SdtDynFormElementRule_Parametro(context);
         H00383_A113DFFormId = new int[1] ;
         H00383_A114DFFormVer = new int[1] ;
         H00383_A32DFElemId = new int[1] ;
         H00383_A56DFElemVer = new int[1] ;
         H00383_A166DFRuleElemFormId = new int[1] ;
         H00383_A180DFRuleElemFormParmElemId = new int[1] ;
         H00383_n180DFRuleElemFormParmElemId = new bool[] {false} ;
         H00383_A182DFRuleElemFormParmElemVer = new int[1] ;
         H00383_n182DFRuleElemFormParmElemVer = new bool[] {false} ;
         H00383_A181DFRuleElemFormParmElemValor = new string[] {""} ;
         H00383_n181DFRuleElemFormParmElemValor = new bool[] {false} ;
         H00383_A185DFRuleElemFormParmId = new int[1] ;
         A181DFRuleElemFormParmElemValor = "";
         GXt_SdtgxuiGridColumnModel1 = new SdtgxuiGridColumnModel(context);
         AV5button = new SdtgxuiButton(context);
         AV17ElementoRuleParametroValor = "";
         AV8dataItem = new SdtWFDynamicFormParameterData_Item(context);
         AV10ElementoNombre = "";
         AV29selectedRow = new SdtWFDynamicFormParameterData_Item(context);
         AV36TrnModeAux = "";
         H00384_A113DFFormId = new int[1] ;
         H00384_A114DFFormVer = new int[1] ;
         GXt_char2 = "";
         sStyleString = "";
         bttBtnok_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer groups are indexed by cursor number: 0 for H00382, 1 for H00383 and 2 for
         // H00384. Within each group, the order must match the buf indices that getResults writes,
         // or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new dynformelementruleparameters__default(),
            new Object[][] {
                new Object[] {
               H00382_A113DFFormId, H00382_A114DFFormVer, H00382_A32DFElemId, H00382_A56DFElemVer
               }
               , new Object[] {
               H00383_A113DFFormId, H00383_A114DFFormVer, H00383_A32DFElemId, H00383_A56DFElemVer, H00383_A166DFRuleElemFormId, H00383_A180DFRuleElemFormParmElemId, H00383_n180DFRuleElemFormParmElemId, H00383_A182DFRuleElemFormParmElemVer, H00383_n182DFRuleElemFormParmElemVer, H00383_A181DFRuleElemFormParmElemValor,
               H00383_n181DFRuleElemFormParmElemValor, H00383_A185DFRuleElemFormParmId
               }
               , new Object[] {
               H00384_A113DFFormId, H00384_A114DFFormVer
               }
            }
         );
         context.Gx_err = 0;
         edtavDfruleelemformid_Enabled = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse so that INITWEB skips URL parameter parsing.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 1-based position of the item that S132 removes.
      /// </summary>
      private short AV20i ;
      /// <summary>
      /// 1 when the page renders inside another response through getresponse. It makes the page
      /// write its own head and form close.
      /// </summary>
      private short nGXWrapped ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int AV9DFRuleElemFormId ;
      private int wcpOA113DFFormId ;
      private int wcpOA114DFFormVer ;
      private int wcpOA32DFElemId ;
      private int wcpOA56DFElemVer ;
      private int wcpOAV9DFRuleElemFormId ;
      private int Grid_Width ;
      private int Grid_Height ;
      private int Grid_Pagesize ;
      private int edtavElementoreglaparametrocollectionxml_Visible ;
      /// <summary>
      /// Parameter id returned by the popup. Zero means a new parameter, and any other value
      /// selects the item E13382 overwrites.
      /// </summary>
      private int AV27PromptElementoRuleParametroId ;
      private int edtavPromptelementoruleparametroid_Visible ;
      private int AV26PromptElementoRuleParametroElementoVer ;
      private int edtavPromptelementoruleparametroelementover_Visible ;
      private int AV25PromptElementoRuleParametroElementoId ;
      private int edtavPromptelementoruleparametroelementoid_Visible ;
      private int edtDFFormId_Visible ;
      private int edtDFFormVer_Visible ;
      private int edtDFElemId_Visible ;
      private int edtDFElemVer_Visible ;
      private int edtavDfruleelemformid_Enabled ;
      private int edtavDfruleelemformid_Visible ;
      private int edtavPromptelementoruleparametrovalor_Visible ;
      private int AV39GXV1 ;
      /// <summary>
      /// Id of the current parameter. S122 and E11382 set it, and E15382 counts up from it when
      /// renumbering.
      /// </summary>
      private int AV16ElementoRuleParametroId ;
      private int A166DFRuleElemFormId ;
      private int A180DFRuleElemFormParmElemId ;
      private int A182DFRuleElemFormParmElemVer ;
      private int A185DFRuleElemFormParmId ;
      private int AV41GXV2 ;
      private int AV14ElementoRuleParametroElementoId ;
      private int AV15ElementoRuleParametroElementoVer ;
      private int AV42GXV3 ;
      private int AV43GXV4 ;
      private int AV44GXV5 ;
      private int idxLst ;
      /// <summary>
      /// Transaction mode. Only "INS" and "UPD" enable the toolbar buttons.
      /// </summary>
      private string AV32TrnMode ;
      private string wcpOAV32TrnMode ;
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
      /// <summary>
      /// Id of the toolbar button the client reports as pressed, restored in STRUP380 and compared
      /// in E11382.
      /// </summary>
      private string Grid_Buttonpressedid ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavElementoreglaparametrocollectionxml_Internalname ;
      private string edtavPromptelementoruleparametroid_Internalname ;
      private string edtavPromptelementoruleparametroid_Jsonclick ;
      private string edtavPromptelementoruleparametroelementover_Internalname ;
      private string edtavPromptelementoruleparametroelementover_Jsonclick ;
      private string edtavPromptelementoruleparametroelementoid_Internalname ;
      private string edtavPromptelementoruleparametroelementoid_Jsonclick ;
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
      private string edtavPromptelementoruleparametrovalor_Internalname ;
      private string AV34PromptElementoRuleParametroValor ;
      private string edtavPromptelementoruleparametrovalor_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      private string A181DFRuleElemFormParmElemValor ;
      private string Grid_Internalname ;
      private string AV17ElementoRuleParametroValor ;
      private string AV10ElementoNombre ;
      private string AV36TrnModeAux ;
      private string GXt_char2 ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string bttBtnok_Internalname ;
      private string bttBtnok_Jsonclick ;
      private string bttBtncancel_Internalname ;
      private string bttBtncancel_Jsonclick ;
      private bool entryPointCalled ;
      private bool AV35hasChanges ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by the OK and Cancel routines to stop the calling routine after the page return has
      /// been queued.
      /// </summary>
      private bool returnInSub ;
      private bool n180DFRuleElemFormParmElemId ;
      private bool n182DFRuleElemFormParmElemVer ;
      private bool n181DFRuleElemFormParmElemValor ;
      /// <summary>
      /// Caller-supplied parameters XML, used only when the text-area XML is empty.
      /// </summary>
      private string AV22ParametrosXML ;
      private string wcpOAV22ParametrosXML ;
      /// <summary>
      /// Output XML. E15382 sets it to the renumbered list, and Cancel returns it unchanged.
      /// </summary>
      private string AV28PromptElementoRuleParametrosXML ;
      /// <summary>
      /// The parameter list as XML, carried in the hidden text area between requests.
      /// </summary>
      private string AV12ElementoReglaParametroCollectionXML ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavHaschanges ;
      private IDataStoreProvider pr_default ;
      private int[] H00382_A113DFFormId ;
      private int[] H00382_A114DFFormVer ;
      private int[] H00382_A32DFElemId ;
      private int[] H00382_A56DFElemVer ;
      private int[] H00383_A113DFFormId ;
      private int[] H00383_A114DFFormVer ;
      private int[] H00383_A32DFElemId ;
      private int[] H00383_A56DFElemVer ;
      private int[] H00383_A166DFRuleElemFormId ;
      private int[] H00383_A180DFRuleElemFormParmElemId ;
      private bool[] H00383_n180DFRuleElemFormParmElemId ;
      private int[] H00383_A182DFRuleElemFormParmElemVer ;
      private bool[] H00383_n182DFRuleElemFormParmElemVer ;
      private string[] H00383_A181DFRuleElemFormParmElemValor ;
      private bool[] H00383_n181DFRuleElemFormParmElemValor ;
      private int[] H00383_A185DFRuleElemFormParmId ;
      private int[] H00384_A113DFFormId ;
      private int[] H00384_A114DFFormVer ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private string aP7_PromptElementoRuleParametrosXML ;
      private bool aP8_hasChanges ;
      /// <summary>
      /// Grid rows selected on the client, restored from a hidden field. E11382 reads only the
      /// first one.
      /// </summary>
      private GXBaseCollection<SdtWFDynamicFormParameterData_Item> AV30selectedRows ;
      /// <summary>
      /// Working copy of the parameter list, rebuilt from XML or from the database by E13382, S132
      /// and E15382.
      /// </summary>
      private GXBaseCollection<SdtDynFormElementRule_Parametro> AV11ElementoReglaParametroCollection ;
      private GXWebForm Form ;
      private SdtgxuiButton AV5button ;
      private SdtgxuiGridColumnModel AV6columnModel ;
      private SdtgxuiGridColumnModel GXt_SdtgxuiGridColumnModel1 ;
      /// <summary>
      /// Data sent to the client grid, rebuilt by S122 with one item per parameter.
      /// </summary>
      private SdtWFDynamicFormParameterData AV7data ;
      private SdtWFDynamicFormParameterData_Item AV8dataItem ;
      private SdtWFDynamicFormParameterData_Item AV29selectedRow ;
      private SdtDynFormElementRule_Parametro AV13ElementoRuleParametro ;
      private SdtgxuiToolbar AV31toolbar ;
   }

   /// <summary>
   /// Database helper for this page. It holds the three cursor definitions, builds the SQL for
   /// cursor 1 at run time, and copies each fetched row into the buffer arrays the page passed to
   /// the data store provider.
   /// </summary>
   public class dynformelementruleparameters__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 1's statement. Parameter rows are inner-joined to the element view on form
      /// id, form version and the parameter's element id and version, so a parameter whose element
      /// row is missing is not returned. Rows are filtered by the four keys of the current element
      /// and the rule form id, and ordered by the rule form id.
      /// </summary>
      protected Object[] conditional_H00383( IGxContext context ,
                                             int AV9DFRuleElemFormId ,
                                             int A166DFRuleElemFormId ,
                                             int A113DFFormId ,
                                             int A114DFFormVer ,
                                             int A32DFElemId ,
                                             int A56DFElemVer )
      {
         string scmdbuf ;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[DFFormId], T1.[DFFormVer], T1.[DFElemId], T1.[DFElemVer], T1.[DFRuleElemFormId], T2.[DFRuleElemFormParmElemId], T2.[DFRuleElemFormParmElemVer], T2.[DFRuleElemFormParmElemValor], T1.[DFRuleElemFormParmId] FROM ([DynForm_ElementRuleFormParameter] T1 WITH (FASTFIRSTROW NOLOCK) INNER JOIN [GXV_flow_DynFormElement] T2 WITH (FASTFIRSTROW NOLOCK) ON T2.[DFFormId] = T1.[DFFormId] AND T2.[DFFormVer] = T1.[DFFormVer] AND T2.[DFElemId] = T1.[DFRuleElemFormParmElemId] AND T2.[DFElemVer] = T1.[DFRuleElemFormParmElemVer])";
         scmdbuf = scmdbuf + " WHERE (T1.[DFFormId] = @A113DFFormId and T1.[DFFormVer] = @A114DFFormVer and T1.[DFElemId] = @A32DFElemId and T1.[DFElemVer] = @A56DFElemVer) and (T1.[DFRuleElemFormId] = @AV9DFRuleElemFormId)";
         scmdbuf = scmdbuf + " ORDER BY T1.[DFRuleElemFormId]";
         // The result pairs the SQL text with a five-element short array, which is returned as
         // allocated.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 1 has a statement built at run time. Every other cursor number goes to the
      /// base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_H00383(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the three cursors in index order, so the numbers 0, 1 and 2 used in pr_default
      /// calls match H00382, H00383 and H00384.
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
      /// Cursor definitions are static, so they are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00382;
            // Every parameter is a six-digit Int32, matching the six-digit limits checked in
            // STRUP380.
            prmH00382 = new Object[] {
            new ParDef("@A113DFFormId",GXType.Int32,6,0) ,
            new ParDef("@A114DFFormVer",GXType.Int32,6,0) ,
            new ParDef("@A32DFElemId",GXType.Int32,6,0) ,
            new ParDef("@A56DFElemVer",GXType.Int32,6,0)
            };
            Object[] prmH00383;
            prmH00383 = new Object[] {
            new ParDef("@A113DFFormId",GXType.Int32,6,0) ,
            new ParDef("@A114DFFormVer",GXType.Int32,6,0) ,
            new ParDef("@A32DFElemId",GXType.Int32,6,0) ,
            new ParDef("@A56DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@AV9DFRuleElemFormId",GXType.Int32,6,0)
            };
            Object[] prmH00384;
            prmH00384 = new Object[] {
            new ParDef("@A113DFFormId",GXType.Int32,6,0) ,
            new ParDef("@A114DFFormVer",GXType.Int32,6,0)
            };
            // H00382 checks that the element row exists, and H00384 checks the form row. Both wrap
            // each column in COALESCE with 0. H00383's text is the placeholder "scmdbuf" because
            // its real SQL comes from getDynamicStatement.
            def = new CursorDef[] {
                new CursorDef("H00382", "SELECT COALESCE( [DFFormId], 0) AS DFFormId, COALESCE( [DFFormVer], 0) AS DFFormVer, COALESCE( [DFElemId], 0) AS DFElemId, COALESCE( [DFElemVer], 0) AS DFElemVer FROM ( SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] FROM GXV_flow_DynFormElement WITH (FASTFIRSTROW NOLOCK) WHERE [DFFormId] = @A113DFFormId and [DFFormVer] = @A114DFFormVer and [DFElemId] = @A32DFElemId and [DFElemVer] = @A56DFElemVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ) DistinctT ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00382,0,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H00383", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00383,100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H00384", "SELECT COALESCE( [DFFormId], 0) AS DFFormId, COALESCE( [DFFormVer], 0) AS DFFormVer FROM ( SELECT [DFFormId], [DFFormVer] FROM [DynForm] WITH (FASTFIRSTROW NOLOCK) WHERE [DFFormId] = @A113DFFormId and [DFFormVer] = @A114DFFormVer ORDER BY [DFFormId], [DFFormVer] ) DistinctT ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00384,0,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each buffer array. Column numbers are 1-based, and
      /// buf indices follow the order of the arrays given in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  return;
               // For cursor 1, buf 0 to 3 hold the element keys and buf 4 the rule form id. The
               // element id, version and value follow, each with a null flag read by wasNull on
               // its column, and buf 11 holds the parameter id.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  ((int[]) buf[5])[0] = rslt.getInt(6) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((int[]) buf[11])[0] = rslt.getInt(9) ;
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  return;
         }
      }
   }
}
