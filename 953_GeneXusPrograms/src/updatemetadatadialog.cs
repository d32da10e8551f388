/*
 * Runs a dialog web component for choosing an export file to upload, a metadata name and a
 * repository, and for reporting the outcome of the load or update through message popups. A
 * request enters through webExecute or through the component lifecycle methods. INITWEB sorts out
 * the ajax mode, PA0Z2 configures the controls once, WS0Z2 restores posted state in STRUP0Z0 and
 * dispatches the posted event in EVT0Z2, and WE0Z2 refreshes and renders. Dialog state travels
 * between requests in hidden fields. RenderHtmlCloseForm0Z2 writes those fields and STRUP0Z0 reads
 * them back under the same names, so the two lists must be kept in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Xml;
using System.Data.SqlTypes;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// Derives from GXWebComponent so it can run on its own page or embedded under a name prefix.
   /// The IRequiresSessionState marker tells ASP.NET to give the handler read/write session state.
   /// </summary>
   public class updatemetadatadialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It creates a fresh context and loads the data stores into it.
      /// IsMain = true tells cleanup that this instance owns the connections and must close them.
      /// </summary>
      public updatemetadatadialog( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context and its data stores. IsMain = false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public updatemetadatadialog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point. It clears isStatic and then runs the full web request cycle in
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

      /// <summary>
      /// Creates the repository combo and the two checkboxes. This must run before
      /// initialize_properties, PA0Z2 or STRUP0Z0, because all of them set properties on these
      /// objects.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavRepositoryid = new GXCombobox();
         chkavIsnewmetadata = new GXCheckbox();
         chkavFileuploaded = new GXCheckbox();
      }

      /// <summary>
      /// Decodes the first request parameter to choose how the request is handled. "dyncall" hands
      /// the next parameter to dyncall. "dyncomponent" runs prepare, start and draw wrapped in an
      /// ajax component response. "gxajaxEvt" switches to event mode and takes the next parameter.
      /// Anything else is checked as a plain request. This only runs when there is no prefix and no
      /// parameters have been taken yet; getresponse sets nGotPars to 1 to skip it.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // Keeps the undecrypted value, because DecryptAjaxCall overwrites gxfirstwebparm
               // and the plain-request branch below has to put the original back.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     // A failed ajax validation flags GxWebError. webExecute then skips its page
                     // and ajax response work, though cleanup still runs.
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Marks this as a dynamic component request. webExecute checks this flag before
                  // deciding whether to throw.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  setjustcreated();
                  // The two prefixes read from the request become the component and subfile
                  // prefixes. componentprepare joins them into sPrefix.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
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
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // For a plain request the original parameter is restored, so later code does not
                  // see the decrypted form.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// These three overrides set up the base class's integrated security check: it is enabled, at
      /// the low level, with an empty permission name.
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
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Initializes objects while initialized is still 0, then runs INITWEB. Outside ajax call
      /// mode it runs PA0Z2 and WS0Z2. After that, unless the request is in ajax call mode or came
      /// in as dyncomponent, it throws a WebException, so a plain page request to this component
      /// never renders.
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
            PA0Z2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               AV48Pgmname = "UpdateMetadataDialog";
               context.Gx_err = 0;
               WS0Z2( ) ;
               if ( ! isAjaxCallMode( ) && ( nDynComponent == 0 ) )
               {
                  throw new System.Net.WebException("WebComponent is not allowed to run");
               }
            }
            // For ajax requests it answers with the JSON response built during event handling.
            // When an event set wjLoc, it writes headers and issues a redirect instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Flushes output and, for the main instance only, closes the database connections.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Starts the page. The title, base URL and styles are written only when running standalone.
      /// Script sources differ between desktop and smart devices. When standalone it also opens the
      /// body and MAINFORM, which posts back to this component's aspx page.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Update Metadata Dialog", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?201492619181023");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 78801));
         }
         context.AddJavascriptSource("Shared/jquery/jquery-1.4.2.min.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("Uploadify/swfobject.js", "");
         context.AddJavascriptSource("Uploadify/jquery.uploadify.v2.1.4.min.js", "");
         context.AddJavascriptSource("Uploadify/UploadifyRender.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("updatemetadatadialog.aspx")+"\">") ;
            // These three hidden fields carry the event name, grid and row that START0Z2, STRUP0Z0
            // and EVT0Z2 read back with cgiGet on the next POST.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes all dialog state into the page before the form closes. Structured values are sent
      /// as SDT attributes in ajax requests and as hidden SDT fields otherwise. Scalars always go
      /// into hidden fields named sPrefix plus a fixed name. STRUP0Z0 parses each of these names on
      /// the next POST, so adding, removing or renaming one here requires the same change there.
      /// </summary>
      protected void RenderHtmlCloseForm0Z2( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPLOADEDFILES", AV14UploadedFiles);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vUPLOADEDFILES", AV14UploadedFiles);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUEUEDFILES", AV21QueuedFiles);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vQUEUEDFILES", AV21QueuedFiles);
         }
         // The repository count is written as a left-trimmed integer of up to 4 digits using the
         // language decimal point. With 0 decimals no separator appears, so a count of 3 is
         // written as "3".
         GxWebStd.gx_hidden_field( context, sPrefix+"vCANTREPOSITORIES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40CantRepositories), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", AV13UpdateMetadataPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vUPDATEMETADATAPOPUPPARAMETERS", AV13UpdateMetadataPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV11PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vPOPUPCOMMANDEVENTINFO", AV11PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPARAMETERS", AV9MessageParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vMESSAGEPARAMETERS", AV9MessageParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV8MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vMESSAGEINFO", AV8MessageInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV44PopupCommand));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLOSEDIALOG", StringUtil.BoolToStr( AV6CloseDialog));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLSTR", AV43ColStr);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vCOLSTR", AV43ColStr);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILE", AV20File);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vFILE", AV20File);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPONSESTRING", StringUtil.RTrim( AV42ResponseString));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV5ClientSide));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXPORTINFORMATION", StringUtil.RTrim( AV38ExportInformation));
         GxWebStd.gx_hidden_field( context, sPrefix+"vERRORCLIENT", StringUtil.RTrim( AV37ErrorClient));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNPARAMETERS", AV36NParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vNPARAMETERS", AV36NParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vNPARAMETERSJSON", StringUtil.RTrim( AV35NParametersJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREPOSITORY", AV27Repository);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vREPOSITORY", AV27Repository);
         }
         // AV50GXV2 is the loop index of S1862. It is round-tripped like the other state and is
         // parsed back as an int in STRUP0Z0.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREPOSITORIES", AV28Repositories);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vREPOSITORIES", AV28Repositories);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vREPOSITORIESJSON", StringUtil.RTrim( AV33RepositoriesJSON));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREPOSITORYIDINTNAME", StringUtil.RTrim( AV32RepositoryIdIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREPOSITORYEXISTS", StringUtil.BoolToStr( AV31RepositoryExists));
         // The remembered repository id is written with up to 10 digits, matching its long type
         // and the 10-digit format used for combo values.
         GxWebStd.gx_hidden_field( context, sPrefix+"vREPOSITORYIDBAK", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30RepositoryIdBak), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV17OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vOLDUSERPREFERENCES", AV17OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV18UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vUSERPREFERENCES", AV18UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV19UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vUSERPREFERENCESCHANGEDEVENTINFO", AV19UserPreferencesChangedEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHCOMBOEVENTINFO", AV34RefreshComboEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vREFRESHCOMBOEVENTINFO", AV34RefreshComboEventInfo);
         }
         // The Uploadify user control properties go into hidden fields. Values set in E110Z2, such
         // as the size limit and file extension, therefore survive a POST and are read back in
         // STRUP0Z0.
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Width", StringUtil.RTrim( Uploadify1_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Height", StringUtil.RTrim( Uploadify1_Height));
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Buttonimage", StringUtil.RTrim( Uploadify1_Buttonimage));
         // The size limit is formatted with a fixed "." and 0 decimals, so 524288 is written as
         // "524288". The language-aware CToN in STRUP0Z0 reads a plain digit string back
         // unchanged.
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Sizelimit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Uploadify1_Sizelimit), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Fileextension", StringUtil.RTrim( Uploadify1_Fileextension));
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Filedescription", StringUtil.RTrim( Uploadify1_Filedescription));
         GxWebStd.gx_hidden_field( context, sPrefix+"UPLOADIFY1_Uploadscript", StringUtil.RTrim( Uploadify1_Uploadscript));
         // The OK button's enabled flag (1 or 0) round-trips here. S142 sets it, and
         // wb_table2_18_0Z2e uses it when rendering the button.
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(bttButtonok_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKEXPORTINFORMATION_Caption", StringUtil.RTrim( lblTextblockexportinformation_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREPOSITORYID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavRepositoryid.Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKREPOSITORY_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockrepository_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMETANAME_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMetaname_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFILENAME_Caption", StringUtil.RTrim( lblTextblockfilename_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKREPOSITORY_Caption", StringUtil.RTrim( lblTextblockrepository_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKNAME_Caption", StringUtil.RTrim( lblTextblockname_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
         // An embedded component answering an ajax request adds its own script here. The
         // standalone page gets the script from include_jscripts below.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("updatemetadatadialog.js", "?201492619181048");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only the standalone page closes the form. It first sends the ajax encryption key,
         // component objects, queued server commands and state, then the scripts and closing tags.
         // An embedded instance leaves all of this to its host page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Renders the dialog body. When wbLoad is false it writes headers (standalone only), opens
      /// the form, emits the component marker and scripts when embedded, the message list, the
      /// dispatcher container and the table chain. When wbLoad is true the chain is walked with
      /// false and writes no markup. Output is disabled for ajax requests, so only the ajax
      /// response data is sent.
      /// </summary>
      protected void WB0Z0( )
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
               // The hidden _CMPPGM field records which program renders this prefix, and its
               // scripts are added here, because an embedded component does not get the page-level
               // script set from RenderHtmlOpenForm.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "updatemetadatadialog.aspx");
               context.AddJavascriptSource("Shared/jquery/jquery-1.4.2.min.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("Uploadify/swfobject.js", "");
               context.AddJavascriptSource("Uploadify/jquery.uploadify.v2.1.4.min.js", "");
               context.AddJavascriptSource("Uploadify/UploadifyRender.js", "");
               context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            /* User Control Container DISPATCHER */
            context.WriteHtmlText( "<div class=\"gx_usercontrol\""+" id=\""+sPrefix+"DISPATCHERContainer"+"\"></div>");
            // Rendering is split across a chain: wb_table1_3_0Z2 opens the main table,
            // wb_table2_18_0Z2 the nested upload table, and the matching ...e methods close them
            // in reverse order. Calling them out of this order would produce badly nested HTML.
            wb_table1_3_0Z2( true) ;
         }
         else
         {
            wb_table1_3_0Z2( false) ;
         }
      }

      /// <summary>
      /// Closes the main table, then writes the controls that E110Z2 hides: the FileUploaded
      /// checkbox, the MetaId edit, the BrowserWindow container and the DefaultRepositoryId edit.
      /// They are still rendered because STRUP0Z0 reads their values back from the POST. Setting
      /// wbLoad at the end stops WB0Z0 from rendering the full markup again.
      /// </summary>
      protected void wb_table1_3_0Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFileuploaded_Internalname, StringUtil.BoolToStr( AV7FileUploaded), "", chkavFileuploaded.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(31, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(31);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The MetaId edit holds up to 36 characters of text. Its visibility comes from
            // edtavMetaid_Visible, which E110Z2 sets to 0.
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV24MetaId), StringUtil.RTrim( context.localUtil.Format( AV24MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";gx.evt.onblur(32);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_UpdateMetadataDialog.htm");
            /* User Control Container BROWSERWINDOW */
            context.WriteHtmlText( "<div class=\"gx_usercontrol\""+" id=\""+sPrefix+"BROWSERWINDOWContainer"+"\"></div>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The default repository id is shown with the picture "ZZZZZZZZ9", up to nine digits
            // with leading zeros suppressed, so 7 appears as "7". The client-side onblur handler
            // checks that it is an integer.
            GxWebStd.gx_single_line_edit( context, edtavDefaultrepositoryid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41DefaultRepositoryId), 9, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41DefaultRepositoryId), "ZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(34);\"", "", "", "", "", "", edtavDefaultrepositoryid_Jsonclick, 0, ClassString, StyleString, "", edtavDefaultrepositoryid_Visible, 1, 0, "text", "", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "GAMKeyNumShort", "right", "HLP_UpdateMetadataDialog.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and, when standalone, fills in the page metadata and clears the
      /// redirect, user-return and handled markers left by any earlier work. STRUP0Z0 then runs
      /// once per instance (guarded by nDoneStart), but only when standalone or when a component is
      /// being drawn (nDraw = 1).
      /// </summary>
      protected void START0Z2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Update Metadata Dialog", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               /* Read Hidden Variables from Ajax Call */
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
         }
         // wbErr is cleared before STRUP0Z0. A bad numeric input found there sets it again, which
         // stops EVT0Z2 from running user events.
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0Z0( ) ;
            }
         }
      }

      /// <summary>
      /// Restores state and then dispatches the event. START0Z2 must come first so that events see
      /// the posted values.
      /// </summary>
      protected void WS0Z2( )
      {
         START0Z2( ) ;
         EVT0Z2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It only acts on a POST for an instance that was not just
      /// created, and only when running standalone or when the event name contains this component's
      /// prefix. Standalone reads the event name from the form. In component mode sEvt has already
      /// been set by componentprocess. Before handling an event, an embedded instance that has not
      /// started runs STRUP0Z0 first.
      /// </summary>
      protected void EVT0Z2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     /* Read Web Grid Hidden Variables from Client */
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( ( StringUtil.Len( sEvt) > 0 ) )
                  {
                     // Event names are a type letter followed by the name. "E" events end with "."
                     // when complete. For example, "ELOAD." gives type "E" and "LOAD.", the
                     // trailing "." is found and stripped, and "LOAD" runs E120Z2.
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
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Z0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Z0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E110Z2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Z0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E120Z2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Z0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 // ENTER has no user event. Clearing Rfr0gs records that no
                                 // refresh was requested by this event.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Enter event is not used */
                                    Rfr0gs = false;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0Z0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavMetaname_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        // Any complete "E" event is marked handled, even a name none of the
                        // branches above matched.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final phase. When no redirect is pending it refreshes (E110Z2, E120Z2, render) and then
      /// closes the form. The second redirect check is needed because the refresh itself can set
      /// one.
      /// </summary>
      protected void WE0Z2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0Z2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time setup, guarded by nDonePA. An embedded instance loads its properties here, while
      /// a standalone one did so in INITWEB. A standalone request without a GX_SESSION_ID cookie
      /// gets one holding the encryption key encrypted with the server key, and GXKey is then
      /// decrypted from that cookie.
      /// </summary>
      protected void PA0Z2( )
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
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            cmbavRepositoryid.Name = "vREPOSITORYID";
            cmbavRepositoryid.WebTags = "";
            if ( cmbavRepositoryid.ItemCount > 0 )
            {
               // When the combo already has items, the current id is passed through getValidValue
               // as a trimmed 10-digit string and the result is parsed back to a long with "." as
               // the decimal point.
               AV26RepositoryId = (long)(NumberUtil.Val( cmbavRepositoryid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26RepositoryId), 10, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26RepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26RepositoryId), 10, 0)));
            }
            chkavIsnewmetadata.Name = "vISNEWMETADATA";
            chkavIsnewmetadata.WebTags = "";
            chkavIsnewmetadata.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewmetadata_Internalname, "Caption", chkavIsnewmetadata.Caption);
            chkavIsnewmetadata.CheckedValue = "false";
            chkavFileuploaded.Name = "vFILEUPLOADED";
            chkavFileuploaded.WebTags = "";
            chkavFileuploaded.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavFileuploaded_Internalname, "Caption", chkavFileuploaded.Caption);
            chkavFileuploaded.CheckedValue = "false";
            // Only a full page load sets the initial focus to the name box. Ajax requests leave
            // the focus where the client has it.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavMetaname_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs the refresh through RF0Z2. WE0Z2 calls this just before closing the form.
      /// </summary>
      protected void Refresh( )
      {
         RF0Z2( ) ;
      }

      /// <summary>
      /// Runs the Refresh event, then the Load event and the render, but only if Refresh did not
      /// start a redirect or a user return. Rendering after a redirect would write a page that is
      /// never shown.
      /// </summary>
      protected void RF0Z2( )
      {
         /* Execute user event: Refresh */
         E110Z2 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            E120Z2 ();
            WB0Z0( ) ;
         }
      }

      /// <summary>
      /// Restores the dialog from a POST. SDTs are read into the objects created in initialize,
      /// then control values, then hidden scalars and UI properties under the names
      /// RenderHtmlCloseForm0Z2 wrote. Setting nDoneStart keeps it from running twice. A request
      /// that is not a POST, or is for a just-created instance, only calls dynload_actions.
      /// </summary>
      protected void STRUP0Z0( )
      {
         /* Before Start, stand alone formulas. */
         AV48Pgmname = "UpdateMetadataDialog";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         /* Read Hidden Variables from Ajax Call */
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPLOADEDFILES"), AV14UploadedFiles);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUEUEDFILES"), AV21QueuedFiles);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS"), AV13UpdateMetadataPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV11PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPARAMETERS"), AV9MessageParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV8MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLSTR"), AV43ColStr);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILE"), AV20File);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNPARAMETERS"), AV36NParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREPOSITORY"), AV27Repository);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREPOSITORIES"), AV28Repositories);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV17OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV18UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV19UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHCOMBOEVENTINFO"), AV34RefreshComboEventInfo);
            /* Read variables values. */
            AV25MetaName = cgiGet( edtavMetaname_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV25MetaName", AV25MetaName);
            cmbavRepositoryid.CurrentValue = cgiGet( cmbavRepositoryid_Internalname);
            // The repository id is parsed with a fixed "." decimal point, while the numeric fields
            // below use the language separators through CToN.
            AV26RepositoryId = (long)(NumberUtil.Val( cgiGet( cmbavRepositoryid_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26RepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26RepositoryId), 10, 0)));
            AV23IsNewMetadata = StringUtil.StrToBool( cgiGet( chkavIsnewmetadata_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23IsNewMetadata", StringUtil.BoolToStr( AV23IsNewMetadata));
            AV7FileUploaded = StringUtil.StrToBool( cgiGet( chkavFileuploaded_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7FileUploaded", StringUtil.BoolToStr( AV7FileUploaded));
            AV24MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24MetaId", AV24MetaId);
            // The default repository id must lie between 0 and 999999999, which is nine digits as
            // in its picture. Input such as "-1" fails: it queues GXM_badnum for the field, moves
            // the focus there, sets wbErr and stores 0. Input such as "42" is stored as 42.
            if ( ! ( context.localUtil.CToN( cgiGet( edtavDefaultrepositoryid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavDefaultrepositoryid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDEFAULTREPOSITORYID");
               GX_FocusControl = edtavDefaultrepositoryid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41DefaultRepositoryId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41DefaultRepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41DefaultRepositoryId), 9, 0)));
            }
            else
            {
               AV41DefaultRepositoryId = (int)(context.localUtil.CToN( cgiGet( edtavDefaultrepositoryid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41DefaultRepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41DefaultRepositoryId), 9, 0)));
            }
            // The count is narrowed to short, which matches the 4-digit format it was written
            // with.
            AV40CantRepositories = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCANTREPOSITORIES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gx_msg = cgiGet( sPrefix+"vMSG");
            AV44PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
            AV6CloseDialog = StringUtil.StrToBool( cgiGet( sPrefix+"vCLOSEDIALOG"));
            AV42ResponseString = cgiGet( sPrefix+"vRESPONSESTRING");
            AV5ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV38ExportInformation = cgiGet( sPrefix+"vEXPORTINFORMATION");
            AV37ErrorClient = cgiGet( sPrefix+"vERRORCLIENT");
            AV35NParametersJSON = cgiGet( sPrefix+"vNPARAMETERSJSON");
            AV50GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV33RepositoriesJSON = cgiGet( sPrefix+"vREPOSITORIESJSON");
            AV32RepositoryIdIntName = cgiGet( sPrefix+"vREPOSITORYIDINTNAME");
            AV31RepositoryExists = StringUtil.StrToBool( cgiGet( sPrefix+"vREPOSITORYEXISTS"));
            AV30RepositoryIdBak = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vREPOSITORYIDBAK"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Uploadify1_Width = cgiGet( sPrefix+"UPLOADIFY1_Width");
            Uploadify1_Height = cgiGet( sPrefix+"UPLOADIFY1_Height");
            Uploadify1_Buttonimage = cgiGet( sPrefix+"UPLOADIFY1_Buttonimage");
            Uploadify1_Sizelimit = (int)(context.localUtil.CToN( cgiGet( sPrefix+"UPLOADIFY1_Sizelimit"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Uploadify1_Fileextension = cgiGet( sPrefix+"UPLOADIFY1_Fileextension");
            Uploadify1_Filedescription = cgiGet( sPrefix+"UPLOADIFY1_Filedescription");
            Uploadify1_Uploadscript = cgiGet( sPrefix+"UPLOADIFY1_Uploadscript");
            bttButtonok_Enabled = (int)(context.localUtil.CToN( cgiGet( sPrefix+"BUTTONOK_Enabled"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            lblTextblockexportinformation_Caption = cgiGet( sPrefix+"TEXTBLOCKEXPORTINFORMATION_Caption");
            cmbavRepositoryid.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vREPOSITORYID_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            lblTextblockrepository_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKREPOSITORY_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            edtavMetaname_Enabled = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vMETANAME_Enabled"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
            bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
            lblTextblockfilename_Caption = cgiGet( sPrefix+"TEXTBLOCKFILENAME_Caption");
            lblTextblockrepository_Caption = cgiGet( sPrefix+"TEXTBLOCKREPOSITORY_Caption");
            lblTextblockname_Caption = cgiGet( sPrefix+"TEXTBLOCKNAME_Caption");
            bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
            bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
            // The session key is taken again from the cookie here, because this path can run
            // without PA0Z2 having decrypted it in the same call.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Refresh event, traced at start and end. It stores the combo's internal name for the
      /// BrowserWindow methods, hides the helper controls, and fetches the default repository id
      /// and the logged-in user's preferences. It then runs the label, button image and combo
      /// subroutines in that order; S132 needs the default id fetched just before it. Finally it
      /// fixes the sizes and switches the upload control to .export files up to 524288, replacing
      /// the defaults of *.* and 5120.
      /// </summary>
      protected void E110Z2( )
      {
         /* Refresh Routine */
         new trace(context ).execute(  AV48Pgmname, "Refresh", "Start") ;
         AV32RepositoryIdIntName = cmbavRepositoryid_Internalname;
         chkavFileuploaded.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavFileuploaded_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavFileuploaded.Visible), 5, 0)));
         chkavIsnewmetadata.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewmetadata_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsnewmetadata.Visible), 5, 0)));
         edtavDefaultrepositoryid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavDefaultrepositoryid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDefaultrepositoryid_Visible), 5, 0)));
         // The default id goes through the temporary GXt_int1 and is copied back. The value
         // assigned before the call has no effect, because an out argument must be set by the
         // callee.
         GXt_int1 = AV41DefaultRepositoryId;
         new defaultrepositoryid(context ).execute( out  GXt_int1) ;
         AV41DefaultRepositoryId = GXt_int1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41DefaultRepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41DefaultRepositoryId), 9, 0)));
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
         new getloggeduserpreferences(context ).execute( out  AV45UserPreferencesServer) ;
         // Each returnInSub check stops the refresh right after a subroutine if that flag is set,
         // skipping the remaining steps.
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
         tblTableuploadify_Height = 95;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableuploadify_Internalname, "Height", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableuploadify_Height), 9, 0)));
         tblTableuploadify_Width = 380;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTableuploadify_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableuploadify_Width), 9, 0)));
         edtavMetaname_Width = 380;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaname_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaname_Width), 9, 0)));
         cmbavRepositoryid.Width = 382;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavRepositoryid_Internalname, "Width", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavRepositoryid.Width), 9, 0)));
         Uploadify1_Sizelimit = 524288;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "SizeLimit", StringUtil.LTrim( StringUtil.Str( (decimal)(Uploadify1_Sizelimit), 9, 0)));
         Uploadify1_Fileextension = "*.export";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "FileExtension", Uploadify1_Fileextension);
         Uploadify1_Filedescription = context.GetMessage( "GXQUERY_MSG_GXqueryExportFiles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "FileDescription", Uploadify1_Filedescription);
         new trace(context ).execute(  AV48Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Sets the localized captions. The two button tooltips are then copied from the captions, so
      /// they must be set after them. Every change is also pushed to the client as an ajax
      /// property.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADLABELS' Routine */
         bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         lblTextblockname_Caption = context.GetMessage( "Name", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockname_Internalname, "Caption", lblTextblockname_Caption);
         lblTextblockrepository_Caption = context.GetMessage( "Repository", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockrepository_Internalname, "Caption", lblTextblockrepository_Caption);
         lblTextblockfilename_Caption = context.GetMessage( "Export file", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfilename_Internalname, "Caption", lblTextblockfilename_Caption);
         bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
      }

      /// <summary>
      /// Picks the upload button image from the language in the server-side user preferences. Only
      /// seven language names are matched. For any other language the button image keeps its
      /// previous value, which is the posted value or "" from initialize_properties.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADURL' Routine */
         if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "English") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "b624d82b-13db-4f53-917b-0d40f4b82641", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
         else if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "Spanish") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "2e736bee-59f8-4c63-bf87-03fd3aecdb0d", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
         else if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "Italian") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "0c7bb453-6da9-4aae-868f-0deae9132472", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
         else if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "Portuguese") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "4c9b5de0-3e2a-4cb5-8289-23560cd66e23", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
         else if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "Japanese") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "b0109e6c-9c3a-42e8-9fd0-cd5e7691adc8", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
         else if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "SimplifiedChinese") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "d6aad3ca-7629-4086-bc7e-5d54d44af595", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
         else if ( StringUtil.StrCmp(AV45UserPreferencesServer.gxTpr_Language, "TraditionalChinese") == 0 )
         {
            Uploadify1_Buttonimage = context.convertURL( context.GetImagePath( "d705e726-a4ac-441c-be93-7cd4e3c73786", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Uploadify1_Internalname, "ButtonImage", Uploadify1_Buttonimage);
         }
      }

      /// <summary>
      /// Fills the repository combo. It clears the items, fetches the repositories (errors go to
      /// AV39GXqueryErrors), and adds one item per repository with the trimmed id as value and the
      /// description as text. For example, id 12 becomes value "12". The loop is 1-based up to
      /// Count, so an empty list adds nothing. The selection is then set to the default id and the
      /// count is saved.
      /// </summary>
      protected void S132( )
      {
         /* 'REPOSITORIESCOMBOLOAD' Routine */
         cmbavRepositoryid.removeAllItems();
         GXt_objcol_SdtGXqueryError2 = AV39GXqueryErrors;
         new getgamrepositories(context ).execute( true, out  AV28Repositories, out  GXt_objcol_SdtGXqueryError2) ;
         AV39GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         AV49GXV1 = 1;
         while ( AV49GXV1 <= AV28Repositories.Count )
         {
            AV27Repository = ((SdtRepository)AV28Repositories.Item(AV49GXV1));
            cmbavRepositoryid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV27Repository.gxTpr_Id), 10, 0)), AV27Repository.gxTpr_Description, 0);
            AV49GXV1 = (int)(AV49GXV1+1);
         }
         // The selection is set to the default id whether or not that id is among the items just
         // added.
         AV26RepositoryId = AV41DefaultRepositoryId;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26RepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26RepositoryId), 10, 0)));
         AV40CantRepositories = (short)(AV28Repositories.Count);
      }

      /// <summary>
      /// Rebuilds the repository select through the BrowserWindow user control from the JSON in
      /// AV33RepositoriesJSON. It remembers the current id, removes all options, and adds each
      /// repository while checking whether the remembered id is still present. For example, if id 4
      /// was selected and the list holds ids 2 and 4, 4 is reselected. If the list holds ids 2 and
      /// 3, the default id is selected instead.
      /// </summary>
      protected void S1862( )
      {
         /* 'BROWSERWINDOWCHANGES' Routine */
         AV30RepositoryIdBak = AV26RepositoryId;
         AV31RepositoryExists = false;
         executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "RemoveAllSelectOptions", "", new Object[] {AV32RepositoryIdIntName});
         // The collection is reloaded from the JSON string rather than fetched again, so it
         // reflects whatever list the client last sent.
         AV28Repositories.FromJSonString(AV33RepositoriesJSON);
         AV50GXV2 = 1;
         while ( AV50GXV2 <= AV28Repositories.Count )
         {
            AV27Repository = ((SdtRepository)AV28Repositories.Item(AV50GXV2));
            if ( AV27Repository.gxTpr_Id == AV30RepositoryIdBak )
            {
               AV31RepositoryExists = true;
            }
            executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "AddOptionToSelect", "", new Object[] {AV32RepositoryIdIntName, StringUtil.Trim( StringUtil.Str( (decimal)(AV27Repository.gxTpr_Id), 10, 0)), AV27Repository.gxTpr_Description, true});
            AV50GXV2 = (int)(AV50GXV2+1);
         }
         if ( AV31RepositoryExists )
         {
            executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetSelectOption", "", new Object[] {AV32RepositoryIdIntName, StringUtil.Trim( StringUtil.Str( (decimal)(AV30RepositoryIdBak), 10, 0))});
         }
         else
         {
            executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetSelectOption", "", new Object[] {AV32RepositoryIdIntName, StringUtil.Trim( StringUtil.Str( (decimal)(AV41DefaultRepositoryId), 9, 0))});
         }
         AV40CantRepositories = (short)(AV28Repositories.Count);
      }

      /// <summary>
      /// Replaces AV11PopupCommandEventInfo with a new object aimed at "UpdateMetadata" carrying
      /// the command in AV44PopupCommand. It then hands that object to the dispatcher control's
      /// CallTracker method.
      /// </summary>
      protected void S162( )
      {
         /* 'HOWTOSENDPOPUPCOMMAND' Routine */
         AV11PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV11PopupCommandEventInfo.gxTpr_Target = "UpdateMetadata";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         AV11PopupCommandEventInfo.gxTpr_Command = AV44PopupCommand;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         /* User Control Method DISPATCHERContainer */
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV11PopupCommandEventInfo, false});
      }

      /// <summary>
      /// Reads the server response. When the metadata is new, MetaId is cleared first. The response
      /// is split on ";" and element 1, the first element since the collection is 1-based, is the
      /// error text. For example, "Bad file;x" opens an error popup showing "Bad file". When that
      /// element is empty, an info popup says the load or update is under way.
      /// </summary>
      protected void S152( )
      {
         /* 'PROCESSRESPONSESTRING' Routine */
         if ( AV23IsNewMetadata )
         {
            AV24MetaId = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24MetaId", AV24MetaId);
         }
         AV43ColStr = GxRegex.Split(AV42ResponseString, ";");
         Gx_msg = AV43ColStr.GetString(1);
         if ( StringUtil.StrCmp(Gx_msg, "") == 0 )
         {
            if ( AV23IsNewMetadata )
            {
               Gx_msg = context.GetMessage( "New metadata \"{0}\" is being loaded. You will be notified when finished.", "");
            }
            else
            {
               Gx_msg = context.GetMessage( "Metadata \"{0}\" is being updated. You will be notified when finished.", "");
            }
            // The metadata name replaces the {0} placeholder. For example, the name Sales gives:
            // Metadata "Sales" is being updated. You will be notified when finished.
            Gx_msg = StringUtil.StringReplace( Gx_msg, "{0}", AV25MetaName);
            S192 ();
            if (returnInSub) return;
         }
         else
         {
            S172 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Enables the OK button only when a file has been uploaded and the name is not empty. For
      /// example, an uploaded file with an empty name leaves OK disabled. The result is pushed to
      /// the client and also round-trips through the BUTTONOK_Enabled hidden field.
      /// </summary>
      protected void S142( )
      {
         /* 'ENABLEONLYGOODNAME' Routine */
         if ( AV7FileUploaded && ( StringUtil.StrCmp(AV25MetaName, "") != 0 ) )
         {
            bttButtonok_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttButtonok_Enabled), 5, 0)));
         }
         else
         {
            bttButtonok_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttButtonok_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Opens an error popup. It fills the shared message object with id 1, type "Error", no
      /// buttons and the text in Gx_msg. It then points the existing popup event object at
      /// "Message" with "Open", and sends it through the dispatcher's CallTracker. S192 does the
      /// same with id 7 and type "Info".
      /// </summary>
      protected void S172( )
      {
         /* 'SENDMESSAGE' Routine */
         AV8MessageInfo.gxTpr_Id = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Type = "Error";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Message = Gx_msg;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV11PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         AV11PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         // The message object has to be put into the parameters before they are serialized into
         // the popup event. In the other order, the popup would carry the previous message.
         AV9MessageParameters.gxTpr_Messageinfo = AV8MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9MessageParameters", AV9MessageParameters);
         AV11PopupCommandEventInfo.gxTpr_Parameters = AV9MessageParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         /* User Control Method DISPATCHERContainer */
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV11PopupCommandEventInfo, false});
      }

      /// <summary>
      /// Info version of S172. S152 uses it to announce that a load or update has started. Apart
      /// from id 7 and type "Info", the steps and their order are the same as for the error popup.
      /// </summary>
      protected void S192( )
      {
         /* 'SENDINFOMESSAGE' Routine */
         AV8MessageInfo.gxTpr_Id = 7;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Type = "Info";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV8MessageInfo.gxTpr_Message = Gx_msg;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8MessageInfo", AV8MessageInfo);
         AV11PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         AV11PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         AV9MessageParameters.gxTpr_Messageinfo = AV8MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9MessageParameters", AV9MessageParameters);
         AV11PopupCommandEventInfo.gxTpr_Parameters = AV9MessageParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11PopupCommandEventInfo", AV11PopupCommandEventInfo);
         /* User Control Method DISPATCHERContainer */
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV11PopupCommandEventInfo, false});
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event. It has no body, but RF0Z2 and the LOAD event still call it before rendering.
      /// </summary>
      protected void E120Z2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Opens the main table: a row with the name label and edit box, a row with the repository
      /// label and combo, and the start of the export file row, whose right cell holds the nested
      /// upload table from wb_table2_18_0Z2.
      /// </summary>
      protected void wb_table1_3_0Z2( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Static Table Start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockname_Internalname, lblTextblockname_Caption, "", "", lblTextblockname_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_UpdateMetadataDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
            /* Text box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The name box is sized in pixels from edtavMetaname_Width (380 after E110Z2), allows
            // up to 100 characters, and can be disabled through edtavMetaname_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavMetaname_Internalname, StringUtil.RTrim( AV25MetaName), StringUtil.RTrim( context.localUtil.Format( AV25MetaName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";gx.evt.onblur(8);\"", "", "", "", "", "", edtavMetaname_Jsonclick, 0, ClassString, StyleString, "", 1, edtavMetaname_Enabled, 1, "text", "", edtavMetaname_Width, "px", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_UpdateMetadataDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockrepository_Internalname, lblTextblockrepository_Caption, "", "", lblTextblockrepository_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockrepository_Visible, 1, 0, "HLP_UpdateMetadataDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
            /* ComboBox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'',0)\"";
            // The combo is rendered with its value as a trimmed integer string, so id 12 gives
            // "12". Its CurrentValue and item list are then sent as ajax properties, so the client
            // sees items added by S132.
            GxWebStd.gx_combobox_ctrl1( context, cmbavRepositoryid, cmbavRepositoryid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26RepositoryId), 10, 0)), 1, cmbavRepositoryid_Jsonclick, 0, "", "int", "", cmbavRepositoryid.Visible, 1, 0, 0, cmbavRepositoryid.Width, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";gx.evt.onblur(13);\"", "", true, "HLP_UpdateMetadataDialog.htm");
            cmbavRepositoryid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26RepositoryId), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavRepositoryid_Internalname, "Values", cmbavRepositoryid.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockfilename_Internalname, lblTextblockfilename_Caption, "", "", lblTextblockfilename_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_UpdateMetadataDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top\">") ;
            wb_table2_18_0Z2( true) ;
         }
         else
         {
            wb_table2_18_0Z2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the export file row and adds the export information label, the IsNewMetadata
      /// checkbox and the two buttons. OK takes its enabled state from bttButtonok_Enabled, while
      /// Cancel is always rendered enabled. Both run client-side handlers named in their last
      /// script argument rather than posting a server event.
      /// </summary>
      protected void wb_table2_18_0Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\" colspan=\"2\"") ;
            context.WriteHtmlText( "  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:16px\"") ;
            context.WriteHtmlText( ">") ;
            ClassString = "TextBlockWrap";
            StyleString = "";
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockexportinformation_Internalname, lblTextblockexportinformation_Caption, "", "", lblTextblockexportinformation_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_UpdateMetadataDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"") ;
            context.WriteHtmlText( "  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\"") ;
            context.WriteHtmlText( ">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnewmetadata_Internalname, StringUtil.BoolToStr( AV23IsNewMetadata), "", chkavIsnewmetadata.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(28, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(28);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, bttButtonok_Enabled, "standard", "'"+sPrefix+"'"+",false,"+"'"+"e130z1_client"+"'", TempTags, "", 2, "HLP_UpdateMetadataDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+"e140z1_client"+"'", TempTags, "", 2, "HLP_UpdateMetadataDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /*  Static Table End */
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_0Z2e( true) ;
         }
         else
         {
            wb_table1_3_0Z2e( false) ;
         }
      }

      /// <summary>
      /// Opens the nested table that holds the Uploadify container. It is sized from the table
      /// height and width fields; with E110Z2's 95 and 380 the style becomes " height: 95px; width:
      /// 380px;". The table is then closed and the chain goes on to wb_table2_18_0Z2e.
      /// </summary>
      protected void wb_table2_18_0Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableuploadify_Height), 10, 0)) + "px;";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableuploadify_Width), 10, 0)) + "px;";
            GxWebStd.gx_table_start( context, tblTableuploadify_Internalname, tblTableuploadify_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"") ;
            context.WriteHtmlText( "  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top\"") ;
            context.WriteHtmlText( ">") ;
            /* User Control Container UPLOADIFY1 */
            context.WriteHtmlText( "<div class=\"gx_usercontrol\""+" id=\""+sPrefix+"UPLOADIFY1Container"+"\"></div>");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /*  Static Table End */
            context.WriteHtmlText( "</table>") ;
            wb_table2_18_0Z2e( true) ;
         }
         else
         {
            wb_table2_18_0Z2e( false) ;
         }
      }

      /// <summary>
      /// Ignores the passed parameters and only creates and initializes the objects.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the component in wrapped mode for a caller that wants it inline. It swaps in the
      /// local message list, marks the parameters as already taken, and runs PA0Z2, WS0Z2 and WE0Z2
      /// with cleanup. It then saves the component's messages and restores the caller's list. The
      /// markup goes to the context's output, so the returned string is always "".
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0Z2( ) ;
         WS0Z2( ) ;
         WE0Z2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object [] obj )
      {
      }

      /// <summary>
      /// The restored prefix is the component prefix joined to the subfile prefix. PA0Z2 then sets
      /// up the controls under that prefix.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix ;
         PA0Z2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance. obj[0] and obj[1] are the component and subfile prefixes,
      /// and together they form sPrefix. INITWEB runs only for a first, non-dynamic preparation.
      /// Otherwise only the internal control names are rebuilt for the new prefix, since the
      /// dyncomponent path has already run INITWEB.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = (string)(sCompPrefix+sSFPrefix) ;
         AddComponentObject(sPrefix, "updatemetadatadialog");
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA0Z2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles a posted event for an embedded instance. The event name comes from the caller
      /// instead of the form. nDraw = 0 keeps START0Z2 from running STRUP0Z0, so EVT0Z2 runs it on
      /// demand. Messages are collected in the local list and saved under this prefix.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix ;
         sSFPrefix = sPSFPrefix ;
         sPrefix = (string)(sCompPrefix+sSFPrefix) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA0Z2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS0Z2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if STRUP0Z0 has not run yet for this instance.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Setting nDraw = 1 makes START0Z2 restore state for an embedded instance. WS0Z2 runs with
      /// the component's own message list, and the caller's list is restored afterwards.
      /// </summary>
      protected void WCStart( )
      {
         /* Validate Parameters */
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0Z2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Draws an embedded instance: it starts it if needed, then runs the refresh and render
      /// through WE0Z2 and cleans up. All of this runs with the local message list swapped in.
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
         WE0Z2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns a posted control value by name. A leading "&amp;" is dropped and the rest
      /// upper-cased, so "&amp;MetaName" reads the form field sPrefix + "vMETANAME". A name without
      /// "&amp;" is upper-cased the same way.
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return (String)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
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
      /// Adds the Uploadify and theme stylesheets, then every script source registered on the form,
      /// walking the 1-based list up to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Uploadify/uploadify.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?201492619181147");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("updatemetadatadialog.js", "?201492619181147");
         context.AddJavascriptSource("Shared/jquery/jquery-1.4.2.min.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("Uploadify/swfobject.js", "");
         context.AddJavascriptSource("Uploadify/jquery.uploadify.v2.1.4.min.js", "");
         context.AddJavascriptSource("Uploadify/UploadifyRender.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
      }

      /// <summary>
      /// Builds every control's internal name as sPrefix plus a fixed suffix. With prefix "P1" the
      /// name box becomes "P1vMETANAME". This must run again whenever sPrefix changes, or the
      /// hidden fields and ajax properties would use the old names.
      /// </summary>
      protected void init_default_properties( )
      {
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         lblTextblockname_Internalname = sPrefix+"TEXTBLOCKNAME";
         edtavMetaname_Internalname = sPrefix+"vMETANAME";
         lblTextblockrepository_Internalname = sPrefix+"TEXTBLOCKREPOSITORY";
         cmbavRepositoryid_Internalname = sPrefix+"vREPOSITORYID";
         lblTextblockfilename_Internalname = sPrefix+"TEXTBLOCKFILENAME";
         Uploadify1_Internalname = sPrefix+"UPLOADIFY1";
         tblTableuploadify_Internalname = sPrefix+"TABLEUPLOADIFY";
         lblTextblockexportinformation_Internalname = sPrefix+"TEXTBLOCKEXPORTINFORMATION";
         chkavIsnewmetadata_Internalname = sPrefix+"vISNEWMETADATA";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
         tblTable2_Internalname = sPrefix+"TABLE2";
         chkavFileuploaded_Internalname = sPrefix+"vFILEUPLOADED";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         edtavDefaultrepositoryid_Internalname = sPrefix+"vDEFAULTREPOSITORYID";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the default sizes, captions, visibility and Uploadify settings. E110Z2 later replaces
      /// several of them, including the captions, widths, size limit and file extension.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         tblTableuploadify_Width = 0;
         tblTableuploadify_Height = 0;
         bttButtonok_Enabled = 1;
         cmbavRepositoryid_Jsonclick = "";
         lblTextblockrepository_Visible = 1;
         edtavMetaname_Jsonclick = "";
         cmbavRepositoryid.Width = 380;
         edtavMetaname_Width = 380;
         chkavIsnewmetadata.Visible = 1;
         chkavFileuploaded.Caption = "";
         chkavIsnewmetadata.Caption = "";
         edtavDefaultrepositoryid_Jsonclick = "";
         edtavDefaultrepositoryid_Visible = 1;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         chkavFileuploaded.Visible = 1;
         bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
         bttButtonok_Caption = context.GetMessage( "OK", "");
         lblTextblockname_Caption = context.GetMessage( "TextBlockName", "");
         lblTextblockrepository_Caption = context.GetMessage( "TextBlockRepository", "");
         lblTextblockfilename_Caption = context.GetMessage( "TextBlockFileName", "");
         bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         edtavMetaname_Enabled = 1;
         cmbavRepositoryid.Visible = 1;
         lblTextblockexportinformation_Caption = context.GetMessage( "TextBlockExportInformation", "");
         Uploadify1_Uploadscript = "upload.aspx";
         Uploadify1_Filedescription = "All Files";
         Uploadify1_Fileextension = "*.*";
         Uploadify1_Sizelimit = 5120;
         Uploadify1_Buttonimage = "";
         Uploadify1_Height = "20";
         Uploadify1_Width = "61";
      }

      /// <summary>
      /// Flushes the output and closes open cursors. Connections are closed only when IsMain is
      /// set, which is only the case with the standalone constructor.
      /// </summary>
      public void cleanup( )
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
      /// Gives every string a value of "" and every SDT and collection a new instance. STRUP0Z0
      /// reads posted SDTs into these existing objects, so they must exist before any POST is
      /// processed.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV48Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV14UploadedFiles = new GxObjectCollection( context, "UploadifyOutput", "GXquery", "SdtUploadifyOutput", "GeneXus.Programs");
         AV21QueuedFiles = new GxObjectCollection( context, "UploadifyOutput", "GXquery", "SdtUploadifyOutput", "GeneXus.Programs");
         AV13UpdateMetadataPopupParameters = new SdtUpdateMetadataPopupParameters(context);
         AV11PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV9MessageParameters = new SdtMessagePopupParameters(context);
         Gx_msg = "";
         AV8MessageInfo = new SdtMessageInfo(context);
         AV44PopupCommand = "";
         AV43ColStr = new GxSimpleCollection();
         AV20File = new SdtUploadifyOutput(context);
         AV42ResponseString = "";
         AV5ClientSide = "";
         AV38ExportInformation = "";
         AV37ErrorClient = "";
         AV36NParameters = new SdtNParameters(context);
         AV35NParametersJSON = "";
         AV27Repository = new SdtRepository(context);
         AV28Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs");
         AV33RepositoriesJSON = "";
         AV32RepositoryIdIntName = "";
         AV17OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV18UserPreferences = new SdtUserPreferencesSDT(context);
         AV19UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV34RefreshComboEventInfo = new SdtRefreshComboEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV24MetaId = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV25MetaName = "";
         AV45UserPreferencesServer = new SdtUserPreferencesSDT(context);
         AV39GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         sStyleString = "";
         lblTextblockname_Jsonclick = "";
         lblTextblockrepository_Jsonclick = "";
         lblTextblockfilename_Jsonclick = "";
         lblTextblockexportinformation_Jsonclick = "";
         bttButtonok_Jsonclick = "";
         bttButtoncancel_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV48Pgmname = "UpdateMetadataDialog";
         /* GeneXus formulas. */
         AV48Pgmname = "UpdateMetadataDialog";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse so that INITWEB does not parse request parameters again.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Set to 1 for a dyncomponent request. webExecute checks it before throwing, and
      /// componentprepare checks it to skip INITWEB.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      /// <summary>
      /// Number of repositories from the last combo load or select rebuild. It round-trips as a
      /// hidden field of up to 4 digits.
      /// </summary>
      private short AV40CantRepositories ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while a component is being drawn through WCStart, which lets START0Z2 run STRUP0Z0 for
      /// an embedded instance.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set once STRUP0Z0 has restored posted state, so it runs at most once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set once PA0Z2 has configured the controls, so repeated lifecycle calls do not redo that
      /// setup.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private int AV50GXV2 ;
      /// <summary>
      /// Upload size limit for the Uploadify control: 5120 by default and 524288 after E110Z2.
      /// </summary>
      private int Uploadify1_Sizelimit ;
      private int bttButtonok_Enabled ;
      private int lblTextblockrepository_Visible ;
      private int edtavMetaname_Enabled ;
      private int edtavMetaid_Visible ;
      /// <summary>
      /// Default repository id from the defaultrepositoryid procedure, accepted from the form only
      /// within 0 to 999999999.
      /// </summary>
      private int AV41DefaultRepositoryId ;
      private int edtavDefaultrepositoryid_Visible ;
      private int GXt_int1 ;
      private int tblTableuploadify_Height ;
      private int tblTableuploadify_Width ;
      private int edtavMetaname_Width ;
      private int AV49GXV1 ;
      private int idxLst ;
      /// <summary>
      /// Repository id remembered by S1862 before the select is rebuilt, so it can be reselected if
      /// it still exists.
      /// </summary>
      private long AV30RepositoryIdBak ;
      private long AV26RepositoryId ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Name prefix of this instance, empty when standalone. It is prepended to every control
      /// name, hidden field and ajax property, which keeps several embedded instances apart.
      /// </summary>
      private String sPrefix ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String AV48Pgmname ;
      private String sDynURL ;
      private String FormProcess ;
      private String Gx_msg ;
      private String AV44PopupCommand ;
      private String AV42ResponseString ;
      private String AV5ClientSide ;
      private String AV38ExportInformation ;
      private String AV37ErrorClient ;
      private String AV35NParametersJSON ;
      private String AV33RepositoriesJSON ;
      private String AV32RepositoryIdIntName ;
      private String Uploadify1_Width ;
      private String Uploadify1_Height ;
      private String Uploadify1_Buttonimage ;
      private String Uploadify1_Fileextension ;
      private String Uploadify1_Filedescription ;
      private String Uploadify1_Uploadscript ;
      private String lblTextblockexportinformation_Caption ;
      private String bttButtonok_Caption ;
      private String bttButtonok_Tooltiptext ;
      private String bttButtoncancel_Caption ;
      private String bttButtoncancel_Tooltiptext ;
      private String lblTextblockfilename_Caption ;
      private String lblTextblockrepository_Caption ;
      private String lblTextblockname_Caption ;
      private String GX_FocusControl ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String chkavFileuploaded_Internalname ;
      private String edtavMetaid_Internalname ;
      private String AV24MetaId ;
      private String edtavMetaid_Jsonclick ;
      private String edtavDefaultrepositoryid_Internalname ;
      private String edtavDefaultrepositoryid_Jsonclick ;
      private String sXEvt ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavMetaname_Internalname ;
      private String GXKey ;
      private String chkavIsnewmetadata_Internalname ;
      private String AV25MetaName ;
      private String cmbavRepositoryid_Internalname ;
      private String tblTableuploadify_Internalname ;
      private String Uploadify1_Internalname ;
      private String bttButtoncancel_Internalname ;
      private String bttButtonok_Internalname ;
      private String lblTextblockname_Internalname ;
      private String lblTextblockrepository_Internalname ;
      private String lblTextblockfilename_Internalname ;
      private String sStyleString ;
      private String tblTable2_Internalname ;
      private String lblTextblockname_Jsonclick ;
      private String edtavMetaname_Jsonclick ;
      private String lblTextblockrepository_Jsonclick ;
      private String cmbavRepositoryid_Jsonclick ;
      private String lblTextblockfilename_Jsonclick ;
      private String lblTextblockexportinformation_Internalname ;
      private String lblTextblockexportinformation_Jsonclick ;
      private String bttButtonok_Jsonclick ;
      private String bttButtoncancel_Jsonclick ;
      private String Dispatcher_Internalname ;
      private String Browserwindow_Internalname ;
      private bool entryPointCalled ;
      private bool AV6CloseDialog ;
      private bool AV31RepositoryExists ;
      private bool wbLoad ;
      private bool AV7FileUploaded ;
      /// <summary>
      /// Refresh flag: WE0Z2 sets it before Refresh, and the ENTER event clears it.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted value fails validation in STRUP0Z0. EVT0Z2 then skips event handling.
      /// </summary>
      private bool wbErr ;
      private bool AV23IsNewMetadata ;
      /// <summary>
      /// When set after a subroutine, the calling event returns at once.
      /// </summary>
      private bool returnInSub ;
      private GXWebForm Form ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavRepositoryid ;
      private GXCheckbox chkavIsnewmetadata ;
      private GXCheckbox chkavFileuploaded ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst collects this component's
      /// messages during getresponse and the component lifecycle calls.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Parts of the server response after splitting on ";". Element 1 is the error text checked
      /// in S152.
      /// </summary>
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV43ColStr ;
      [ObjectCollection(ItemType=typeof( SdtUploadifyOutput ))]
      private IGxCollection AV14UploadedFiles ;
      [ObjectCollection(ItemType=typeof( SdtUploadifyOutput ))]
      private IGxCollection AV21QueuedFiles ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV39GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      [ObjectCollection(ItemType=typeof( SdtRepository ))]
      private IGxCollection AV28Repositories ;
      private SdtUploadifyOutput AV20File ;
      private SdtMessageInfo AV8MessageInfo ;
      private SdtMessagePopupParameters AV9MessageParameters ;
      private SdtNParameters AV36NParameters ;
      private SdtUserPreferencesSDT AV17OldUserPreferences ;
      private SdtUserPreferencesSDT AV18UserPreferences ;
      private SdtUserPreferencesSDT AV45UserPreferencesServer ;
      private SdtPopupCommandEventInfo AV11PopupCommandEventInfo ;
      private SdtRefreshComboEventInfo AV34RefreshComboEventInfo ;
      private SdtRepository AV27Repository ;
      private SdtUpdateMetadataPopupParameters AV13UpdateMetadataPopupParameters ;
      private SdtUserPreferencesChangedEventInfo AV19UserPreferencesChangedEventInfo ;
   }

}
