/*
 * Renders a sharing page for one knowledge-base object, identified by an object type and an object
 * name, and embeds a "sharinggrid" web component in the centre region of a layout. It runs as an
 * embeddable component. webExecute refuses to run it directly unless the request is Ajax or it was
 * loaded through the "dyncomponent" call. A request goes through INITWEB (decode the entry
 * parameters), PA2W2 (one-time setup), WS2W2 (restore posted state in START2W2/STRUP2W0, then
 * dispatch events in EVT2W2) and WE2W2 (refresh in E112W2/S112, write markup in WB2W0, then write
 * closing hidden fields). Every value that must survive a post goes out as a hidden field named
 * with sPrefix and comes back through cgiGet with the same name. When hosted, the host drives it
 * through componentprepare, componentstart, componentprocess and componentdraw.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Compilation;
using System.Web.Security;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
using Path = System.IO.Path;

   /// <summary>
   /// Web component for the sharing page. It implements IRequiresSessionState so ASP.NET gives it
   /// access to session state. All per-request state lives in instance fields, and the prefix-named
   /// hidden fields carry that state between posts.
   /// </summary>
   public class sharingpage : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own GxContext and loads the data stores. IsMain is
      /// true, so cleanup closes the connections of this private context. sPrefix is still
      /// unassigned here, so the GXquery theme is always set.
      /// </summary>
      public sharingpage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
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
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Hosted constructor. It shares the caller's context. IsMain is false, so cleanup leaves the
      /// host's connections open.
      /// </summary>
      public sharingpage( IGxContext context )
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
      /// Entry point with the two object parameters. It stores them in the fields that every later
      /// step reads, then runs the full web cycle.
      /// </summary>
      public void execute( string aP0_KBObjectType ,
                           string aP1_KBObjectName )
      {
         this.AV28KBObjectType = aP0_KBObjectType;
         this.AV14KBObjectName = aP1_KBObjectName;
         executePrivate();
      }

      private void executePrivate( )
      {
         // Marks the run as dynamic, then runs the same webExecute path used for HTTP requests.
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The combo box must exist before initialize_properties sets its Visible flag and before
      /// PA2W2 adds its items. Both setparameters and webExecute call this first for that reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavKbobjecttype = new GXCombobox();
      }

      /// <summary>
      /// Decodes the first URL parameter only for a top-level instance (empty prefix) that has no
      /// parameters yet. getresponse sets nGotPars to 1, so wrapped calls skip this. Any failed
      /// Ajax validation sets GxWebError to 1, and webExecute then skips all rendering.
      /// </summary>
      protected void INITWEB( )
      {
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            context.SetDefaultTheme("GXquery");
         }
         // The internal control names depend on sPrefix. They must be rebuilt before any control
         // is written or read.
         initialize_properties( ) ;
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // Keeps the raw value, because a plain (non-Ajax) request needs it back after the
               // decryption attempt.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // "dyncall" passes the next parameter to dyncall and ends the request. No page
               // rendering happens.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode( );
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode( );
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Marks a dynamically loaded component. This flag is what keeps webExecute from
                  // throwing. The parameters must be read in exactly this order: component prefix,
                  // subfile prefix, object type, object name.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV28KBObjectType = GetNextPar( );
                  AV14KBObjectName = GetNextPar( );
                  setjustcreated();
                  // Gives componentprepare the same four-item array layout that the host would
                  // pass.
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(string)AV28KBObjectType,(string)AV14KBObjectName});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode( );
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // For an Ajax event, the real first parameter follows the marker, so it is read
                  // again.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  // A normal request continues with the undecrypted first parameter.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// Turns on the platform's integrated security check for this component.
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
            // Low security level with an empty permission name: the check covers the login session
            // rather than a named permission.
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
      /// Full request cycle. It initialises fields while initialized is zero, decodes parameters,
      /// then prepares and dispatches. Rendering is left to the Ajax response or to the host.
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
            // PA2W2 must run before WS2W2, because it creates the session key and fills the combo
            // that START2W2 and the events rely on.
            PA2W2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Resets the program name used by the trace calls in E112W2 before events run.
               AV44Pgmname = "SharingPage";
               context.Gx_err = 0;
               WS2W2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A non-Ajax request that did not come through "dyncomponent" (nDynComponent
                  // still 0) cannot open this component as a page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException( "WebComponent is not allowed to run" ) ;
                  }
               }
            }
            // For Ajax requests it returns either the queued JSON response or, when an event set a
            // target location in wjLoc, a redirect with the pending commands.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Always runs so that buffered output is flushed and, for a standalone instance,
         // connections are closed.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the HTML head elements, including the meta items that START2W2 adds to
         // Form.Meta.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Opens the document. The title, BASE link, styles, body and form tags are written only for
      /// a top-level instance. An embedded instance adds only its scripts into the host page.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Sharing Page", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get the SD script set, and other clients get the general script set. Both
         // are cache-busted with the build number.
         if ( context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 78801));
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?201492619151138");
         }
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            context.CloseHtmlHeader();
            // Keyboard events on the body are routed to the client event engine.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"" + "  " + "style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to the same component with the type and name in the query
            // string, comma-separated and URL-encoded. For example, type "T" and name "Q 1" give
            // "sharingpage.aspx?T,Q%201" (the exact space encoding depends on UrlEncode).
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("sharingpage.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV28KBObjectType)) + "," + UrlEncode(StringUtil.RTrim(AV14KBObjectName)) +"\">") ;
            // Empty event fields that the client fills before submitting. EVT2W2 reads them back
            // to choose the handler.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes every value that must survive a post. STRUP2W0 reads each one back by the same
      /// prefix-plus-name key, so renaming a field here requires the same change there.
      /// </summary>
      protected void RenderHtmlCloseForm2W2( )
      {
         // The wcpO fields carry the parameters used for this render. On the next post,
         // componentprepare compares them with the new parameters to detect a change of object.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV28KBObjectType", StringUtil.RTrim( wcpOAV28KBObjectType));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV14KBObjectName", StringUtil.RTrim( wcpOAV14KBObjectName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXPLANATIONMSG", StringUtil.RTrim( AV18ExplanationMsg));
         if ( context.isAjaxRequest( ) )
         {
            // Structured values go through the Ajax channel on Ajax requests and through hidden
            // structured fields on full renders.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV8OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vOLDUSERPREFERENCES", AV8OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV12UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vUSERPREFERENCES", AV12UserPreferences);
         }
         // The internal control names recorded by E112W2 are sent as well, so they are available
         // on the client.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV5ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV13UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV13UserPreferencesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTDSCINTNAME", StringUtil.RTrim( AV41KBObjectDscIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTDSCCLIENT", StringUtil.RTrim( AV40KBObjectDscClient));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTNAMEINTNAME", StringUtil.RTrim( AV20KBObjectNameIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTTYPEINTNAME", StringUtil.RTrim( AV29KBObjectTypeIntName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSHARINGCHANGEEVENTINFO", AV27AfterSharingChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vAFTERSHARINGCHANGEEVENTINFO", AV27AfterSharingChangeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV44Pgmname));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", AV24SelectKBObjectPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", AV24SelectKBObjectPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV23PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vPOPUPCOMMANDEVENTINFO", AV23PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vKBOBJECT", AV33KBObject);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vKBOBJECT", AV33KBObject);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDKBOBJECTS", AV26SelectedKBObjects);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vSELECTEDKBOBJECTS", AV26SelectedKBObjects);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO", AV25AfterSelectKBObjectsEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO", AV25AfterSelectKBObjectsEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV39AfterChangeKBEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vAFTERCHANGEKBEVENTINFO", AV39AfterChangeKBEventInfo);
         }
         // Layout settings are posted back so a later post rebuilds the layout unchanged. Integers
         // are formatted with no decimals and '.' as separator, so 60 becomes "60".
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southhidden", StringUtil.RTrim( Gxui_layout1_Southhidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmargins", StringUtil.RTrim( Gxui_layout1_Southmargins));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southminheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southmaxheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westtitlebar", StringUtil.RTrim( Gxui_layout1_Westtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centermargins", StringUtil.RTrim( Gxui_layout1_Centermargins));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKEXPLANATION_Caption", StringUtil.RTrim( lblTextblockexplanation_Caption));
         // Icon visibility chosen by S112 is kept across posts as 0 or 1.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSHAREFOLDER_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgavSharefolder_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSHAREQUERY_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgavSharequery_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCHANGEOBJECT_Caption", StringUtil.RTrim( bttButtonchangeobject_Caption));
         // An embedded instance answering an Ajax request must register its own client script,
         // because the host page did not include it.
         if ( ! String.IsNullOrEmpty(sPrefix) && context.isAjaxRequest() )
         {
            context.AddJavascriptSource("sharingpage.js", "?201492619151233");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only the top-level instance closes the form, body and document. Before closing the form
         // it sends the encryption key, component objects, commands and state.
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            // Adds the nested grid's scripts after this component's own scripts.
            if ( WebComp_Webcompgrid != null )
            {
               WebComp_Webcompgrid.componentjscripts();
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Writes the component body once. wb_table1_4_2W2e sets wbLoad at the end, so any later call
      /// passes false and writes nothing.
      /// </summary>
      protected void WB2W0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests the markup is not sent. Only property updates queued through the
            // Ajax context reach the client.
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( ! String.IsNullOrEmpty(sPrefix) )
            {
               // The _CMPPGM field records which program to recreate for this prefix when the host
               // page posts back.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "sharingpage.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The layout control is an empty container. The North region's child div is opened
            // here and closed in wb_table1_4_2W2e after the header table and the helper fields.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
            wb_table1_4_2W2( true) ;
         }
         else
         {
            wb_table1_4_2W2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Finishes the body. It writes the helper fields for object name, type, description and
      /// metaid into the North region, then writes the West, Center, East and South regions and the
      /// dispatcher container. The grid component is drawn inside Center.
      /// </summary>
      protected void wb_table1_4_2W2e( bool wbgen )
      {
         if ( wbgen )
         {
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavKbobjectname_Internalname, StringUtil.RTrim( AV14KBObjectName), StringUtil.RTrim( context.localUtil.Format( AV14KBObjectName, "")), "", "", "", "", "", "", edtavKbobjectname_Jsonclick, 0, ClassString, StyleString, "", edtavKbobjectname_Visible, 0, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingPage.htm");
            ClassString = "Attribute";
            StyleString = "";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavKbobjecttype, cmbavKbobjecttype_Internalname, AV28KBObjectType, 1, cmbavKbobjecttype_Jsonclick, 0, "", "char", "", cmbavKbobjecttype.Visible, 0, 0, 0, 36, "chr", 0, "", StyleString, ClassString, "", "", true, "HLP_SharingPage.htm");
            ((GXWebListControl)cmbavKbobjecttype).CurrentValue = AV28KBObjectType;
            // Sends the combo's item list to the client so the client-side control matches the
            // server-side items.
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavKbobjecttype_Internalname, "Values", ((GXWebControl)cmbavKbobjecttype).ToJavascriptSource());
            // The number passed to onfocus/onblur identifies the control to the client event
            // engine. The description field uses 15 and the metaid field uses 16.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavKbobjectdsc_Internalname, StringUtil.RTrim( AV36KBObjectDsc), StringUtil.RTrim( context.localUtil.Format( AV36KBObjectDsc, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(15);\"", "", "", "", "", "", edtavKbobjectdsc_Jsonclick, 0, ClassString, StyleString, "", edtavKbobjectdsc_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingPage.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV38MetaId), StringUtil.RTrim( context.localUtil.Format( AV38MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(16);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingPage.htm");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
            /* WebComponent */
            GxWebStd.gx_hidden_field( context, sPrefix+"W0019"+"", StringUtil.RTrim( WebComp_Webcompgrid_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0019"+""+"\"") ;
            context.WriteHtmlText( ">") ;
            // Draws the grid only when one is set. If its name differs from the posted one, the
            // output is wrapped as a new component so the client replaces the whole wrapper. For
            // example, on a first load "" differs from "SharingGrid", so the draw is wrapped.
            if ( StringUtil.Len( WebComp_Webcompgrid_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcompgrid, WebComp_Webcompgrid_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0019"+"");
               }
               WebComp_Webcompgrid.componentdraw();
               if ( StringUtil.StrCmp(OldWebcompgrid, WebComp_Webcompgrid_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request render flags. For a top-level instance it also adds the meta items,
      /// clears the redirect and handled markers, and on a real post rebuilds the grid component
      /// named in the posted W0019 field. STRUP2W0 then runs once, for a top-level instance or
      /// while drawing (nDraw 1).
      /// </summary>
      protected void START2W2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( String.IsNullOrEmpty(sPrefix) )
         {
            ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            ((GXWebListControl)Form.Meta).addItem("description", context.GetMessage( "Sharing Page", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
                  OldWebcompgrid = cgiGet( sPrefix+"W0019");
                  // The grid is rebuilt from the posted name only when none is set yet, and then
                  // restores its own posted state under the W0019 prefix.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompgrid_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompgrid)) )
                  {
                     WebComp_Webcompgrid = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompgrid, new Object[] {context} );
                     WebComp_Webcompgrid.ComponentInit();
                     WebComp_Webcompgrid.Name = "OldWebcompgrid";
                     WebComp_Webcompgrid_Component = OldWebcompgrid;
                     WebComp_Webcompgrid.componentrestorestate(sPrefix+"W0019", "");
                  }
               }
            }
         }
         // wbErr is cleared on every start. Each event branch in EVT2W2 checks it before calling a
         // handler.
         wbErr = false;
         if ( ( String.IsNullOrEmpty(sPrefix) || nDraw == 1 ) && ( nDoneStart == 0 ) )
         {
            STRUP2W0( ) ;
         }
      }

      protected void WS2W2( )
      {
         // Restoring state must come before dispatch, because the event handlers read the restored
         // fields.
         START2W2( ) ;
         EVT2W2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It acts only on a real post (not a just-created component)
      /// whose event name is addressed to this instance, with no redirect or user return pending. A
      /// top-level instance reads the event from _EventName. An embedded instance gets it from
      /// componentprocess.
      /// </summary>
      protected void EVT2W2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( String.IsNullOrEmpty(sPrefix) || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( String.IsNullOrEmpty(sPrefix) )
                  {
                     /* Read Web Event Info */
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // The first character selects the event family and is removed. For "ERFR.", the
                  // type is "E" and the rest is "RFR.".
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A local event must end with "."; the dot is stripped, so "RFR." becomes
                        // "RFR". Names without the dot are ignored.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len(sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // An embedded instance that has not restored its posted state yet
                              // does so before handling the event. A top-level instance already
                              // did this in START2W2.
                              if ( ! ( String.IsNullOrEmpty(sPrefix) || nDoneStart != 0 ) )
                              {
                                 STRUP2W0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 // Marks the event as consumed so no later dispatch handles it
                                 // again.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              if ( ! ( String.IsNullOrEmpty(sPrefix) || nDoneStart != 0 ) )
                              {
                                 STRUP2W0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // REFRESH re-runs the refresh handler E112W2, which reloads
                                    // the description, the grid and the explanation text.
                                    E112W2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ! ( String.IsNullOrEmpty(sPrefix) || nDoneStart != 0 ) )
                              {
                                 STRUP2W0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LOAD calls E122W2, the load handler.
                                    E122W2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ! ( String.IsNullOrEmpty(sPrefix) || nDoneStart != 0 ) )
                              {
                                 STRUP2W0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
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
                              if ( ! ( String.IsNullOrEmpty(sPrefix) || nDoneStart != 0 ) )
                              {
                                 STRUP2W0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR puts focus back on the description field.
                                    GX_FocusControl = edtavKbobjectdsc_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                     {
                        // A component event starts with a four-digit component id. "0019EVENT."
                        // gives id 19, and "EVENT." is forwarded. Id 19 is the grid in the W0019
                        // wrapper. Other ids are only marked as handled.
                        sEvtType = StringUtil.Left( sEvt, 4);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len(sEvt)-4));
                        nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                        if ( nCmpId == 19 )
                        {
                           OldWebcompgrid = cgiGet( sPrefix+"W0019");
                           // The grid is rebuilt when the posted name is empty or differs from the
                           // live one, so the event reaches the component the client actually
                           // showed.
                           if ( ( StringUtil.Len(OldWebcompgrid) == 0 ) || ( StringUtil.StrCmp(OldWebcompgrid, WebComp_Webcompgrid_Component) != 0 ) )
                           {
                              WebComp_Webcompgrid = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompgrid, new Object[] {context} );
                              WebComp_Webcompgrid.ComponentInit();
                              WebComp_Webcompgrid.Name = "OldWebcompgrid";
                              WebComp_Webcompgrid_Component = OldWebcompgrid;
                           }
                           if ( StringUtil.Len(WebComp_Webcompgrid_Component) != 0 )
                           {
                              // Forwards the remaining event text to the grid under its own
                              // prefix.
                              WebComp_Webcompgrid.componentprocess(sPrefix+"W0019", "", sEvt);
                           }
                           WebComp_Webcompgrid_Component = OldWebcompgrid;
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the cycle. Unless a redirect is pending, it refreshes and then writes the closing
      /// hidden fields. If the refresh itself set a redirect, the closing fields are not written.
      /// </summary>
      protected void WE2W2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Tells the refresh that it was started here, at the end of the cycle, rather than by
            // an event.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm2W2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time setup per instance, guarded by nDonePA. A top-level instance makes sure the
      /// GX_SESSION_ID cookie exists, holding the encryption key encrypted with the server key.
      /// That cookie is then decrypted into GXKey.
      /// </summary>
      protected void PA2W2( )
      {
         if ( nDonePA == 0 )
         {
            if ( ! String.IsNullOrEmpty(sPrefix) )
            {
               // An embedded instance rebuilds its prefixed control names, because sPrefix may
               // have been set after construction.
               initialize_properties( ) ;
            }
            if ( String.IsNullOrEmpty(sPrefix) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The combo uses the name vKBOBJECTTYPE. This is also the control name passed to the
            // grid in componentbind, so the grid can read the type from it.
            cmbavKbobjecttype.Name = "vKBOBJECTTYPE";
            cmbavKbobjecttype.WebTags = "";
            // Adds 28 fixed items. S112 compares the object type with the value of the 24th item
            // to choose between the query and folder variants.
            cmbavKbobjecttype.addItem("c9584656-94b6-4ccd-890f-332d11fc2c25", "1", 0);
            cmbavKbobjecttype.addItem("84a12160-f59b-4ad7-a683-ea4481ac23e9", "2", 0);
            cmbavKbobjecttype.addItem("1db606f2-af09-4cf9-a3b5-b481519d28f6", "3", 0);
            cmbavKbobjecttype.addItem("adbb33c9-0906-4971-833c-998de27e0676", "4", 0);
            cmbavKbobjecttype.addItem("2a9e9aba-d2de-4801-ae7f-5e3819222daf", "5", 0);
            cmbavKbobjecttype.addItem("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af", "6", 0);
            cmbavKbobjecttype.addItem("19abc6ff-2cd2-0000-0006-6d172bc2333b", "7", 0);
            cmbavKbobjecttype.addItem("fc1b76c4-95c5-0000-0101-44f9543121bd", "8", 0);
            cmbavKbobjecttype.addItem("00972a17-9975-449e-aab1-d26165d51393", "9", 0);
            cmbavKbobjecttype.addItem("c163e562-42c6-4158-ad83-5b21a14cf30e", "10", 0);
            cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000008", "11", 0);
            cmbavKbobjecttype.addItem("87313f43-5eb2-41d7-9b8c-e8d9f5bf9588", "12", 0);
            cmbavKbobjecttype.addItem("9e750647-3679-0000-0100-2529de263960", "13", 0);
            cmbavKbobjecttype.addItem("88313f43-5eb2-0000-0028-e8d9f5bf9588", "14", 0);
            cmbavKbobjecttype.addItem("40b6d235-7ae4-4267-9246-1c6c51c1795a", "15", 0);
            cmbavKbobjecttype.addItem("447527b5-9210-4523-898b-5dccb17be60a", "16", 0);
            cmbavKbobjecttype.addItem("857ca50e-7905-0000-0007-c5d9ff2975ec", "17", 0);
            cmbavKbobjecttype.addItem("c804fdbd-7c0b-440d-8527-4316c92649a6", "18", 0);
            cmbavKbobjecttype.addItem("198e8ea4-1d49-4c9c-8a9a-417024baa9d1", "19", 0);
            cmbavKbobjecttype.addItem("9fb193d9-64a4-4d30-b129-ff7c76830f7e", "20", 0);
            cmbavKbobjecttype.addItem("faeb588c-dcce-4dad-9af3-cdd11b961a32", "21", 0);
            cmbavKbobjecttype.addItem("1132ac08-290f-4fd1-bd18-64777b7329d1", "22", 0);
            cmbavKbobjecttype.addItem("280c149c-48b2-4284-a532-0c999df9e006", "23", 0);
            cmbavKbobjecttype.addItem("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "24", 0);
            cmbavKbobjecttype.addItem("b5f00807-9da8-4cf9-b408-7554f2b6a8ee", "25", 0);
            cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000011", "26", 0);
            cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000006", "27", 0);
            cmbavKbobjecttype.addItem("0B5AEDA0-89FF-4809-A7D7-54164D984291", "28", 0);
            if ( cmbavKbobjecttype.ItemCount > 0 )
            {
               // Runs the incoming type through getValidValue against the items just added and
               // reports the result to the client.
               AV28KBObjectType = cmbavKbobjecttype.getValidValue(AV28KBObjectType);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28KBObjectType", AV28KBObjectType);
            }
            // On a full render, focus starts on the description field.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavKbobjectdsc_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Refresh entry used by WE2W2. It delegates to RF2W2.
      /// </summary>
      protected void Refresh( )
      {
         RF2W2( ) ;
      }

      /// <summary>
      /// Refresh order: E112W2 loads data and prepares the grid, the grid is started, then the load
      /// handler runs and the markup is written. Each later step is skipped if an earlier one set a
      /// redirect or user return.
      /// </summary>
      protected void RF2W2( )
      {
         E112W2 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
         {
            if ( StringUtil.Len( WebComp_Webcompgrid_Component) != 0 )
            {
               WebComp_Webcompgrid.componentstart();
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
         {
            E122W2 ();
            WB2W0( ) ;
         }
      }

      /// <summary>
      /// Marks the instance as started (nDoneStart, and the global flag for the host). On a real
      /// post it restores every value written by RenderHtmlCloseForm2W2 and the visible field
      /// values. Otherwise it restores nothing.
      /// </summary>
      protected void STRUP2W0( )
      {
         AV44Pgmname = "SharingPage";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Structured values are parsed back from their hidden fields into the existing
            // objects.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV8OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV12UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV13UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSHARINGCHANGEEVENTINFO"), AV27AfterSharingChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS"), AV24SelectKBObjectPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV23PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vKBOBJECT"), AV33KBObject);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDKBOBJECTS"), AV26SelectedKBObjects);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO"), AV25AfterSelectKBObjectsEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV39AfterChangeKBEventInfo);
            // The image fields post back their paths. The description and metaid values are also
            // echoed to the client.
            AV31ShareQuery = cgiGet( imgavSharequery_Internalname);
            AV32ShareFolder = cgiGet( imgavSharefolder_Internalname);
            AV36KBObjectDsc = cgiGet( edtavKbobjectdsc_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36KBObjectDsc", AV36KBObjectDsc);
            AV38MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38MetaId", AV38MetaId);
            wcpOAV28KBObjectType = cgiGet( sPrefix+"wcpOAV28KBObjectType");
            wcpOAV14KBObjectName = cgiGet( sPrefix+"wcpOAV14KBObjectName");
            AV18ExplanationMsg = cgiGet( sPrefix+"vEXPLANATIONMSG");
            AV5ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV41KBObjectDscIntName = cgiGet( sPrefix+"vKBOBJECTDSCINTNAME");
            AV40KBObjectDscClient = cgiGet( sPrefix+"vKBOBJECTDSCCLIENT");
            AV20KBObjectNameIntName = cgiGet( sPrefix+"vKBOBJECTNAMEINTNAME");
            AV29KBObjectTypeIntName = cgiGet( sPrefix+"vKBOBJECTTYPEINTNAME");
            AV44Pgmname = cgiGet( sPrefix+"vPGMNAME");
            OldWebcompgrid = cgiGet( sPrefix+"W0019");
            // Rebuilds the grid from the posted name when none is live yet, the same way START2W2
            // does.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompgrid_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompgrid)) )
            {
               WebComp_Webcompgrid = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompgrid, new Object[] {context} );
               WebComp_Webcompgrid.ComponentInit();
               WebComp_Webcompgrid.Name = "OldWebcompgrid";
               WebComp_Webcompgrid_Component = OldWebcompgrid;
               WebComp_Webcompgrid.componentrestorestate(sPrefix+"W0019", "");
            }
            Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
            Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
            Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
            // Numeric fields are parsed with the current language's decimal point and thousands
            // separator, then truncated to int. For example, "60" gives 60.
            Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Southhidden");
            Gxui_layout1_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Southmargins");
            Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
            Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
            Gxui_layout1_Westtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Westtitlebar");
            Gxui_layout1_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Centermargins");
            Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
            Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
            lblTextblockexplanation_Caption = cgiGet( sPrefix+"TEXTBLOCKEXPLANATION_Caption");
            imgavSharefolder_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vSHAREFOLDER_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            imgavSharequery_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vSHAREQUERY_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            bttButtonchangeobject_Caption = cgiGet( sPrefix+"BUTTONCHANGEOBJECT_Caption");
            /* Read saved values. */
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Refresh handler. It writes start and end trace entries under the program name. It hides
      /// the four helper fields and records the internal names of the type, name and description
      /// controls. It fills the description, metaid, grid and icons, then hands over to S112 for
      /// the texts.
      /// </summary>
      protected void E112W2( )
      {
         new trace(context ).execute(  AV44Pgmname,  "Refresh",  "Start") ;
         AV29KBObjectTypeIntName = cmbavKbobjecttype_Internalname;
         cmbavKbobjecttype.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavKbobjecttype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavKbobjecttype.Visible), 5, 0)));
         AV20KBObjectNameIntName = edtavKbobjectname_Internalname;
         edtavKbobjectname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavKbobjectname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavKbobjectname_Visible), 5, 0)));
         AV41KBObjectDscIntName = edtavKbobjectdsc_Internalname;
         edtavKbobjectdsc_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavKbobjectdsc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavKbobjectdsc_Visible), 5, 0)));
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
         // When the user prefers names, the description is simply the object name. Otherwise it is
         // looked up in the current metadata context.
         new getloggeduserpreferences(context ).execute( out  AV12UserPreferences) ;
         if ( AV12UserPreferences.gxTpr_Showobjectsbyname )
         {
            AV36KBObjectDsc = AV14KBObjectName;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36KBObjectDsc", AV36KBObjectDsc);
         }
         else
         {
            // Builds the query context, derives a GxContext and a translation type from its
            // current metaid, and uses these to read the object's "Description" property for the
            // given type and name.
            GXt_SdtGXqueryContext1 = AV35GXqueryContext;
            new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
            AV35GXqueryContext = GXt_SdtGXqueryContext1;
            GXt_SdtGxContext2 = GxContext;
            new getgxcontextwithgxquerycontext(context ).execute( AV35GXqueryContext, out  GXt_SdtGxContext2) ;
            GxContext = GXt_SdtGxContext2;
            GXt_char3 = AV37TranslationType;
            new gettranslationtype(context ).execute( AV35GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35GXqueryContext", AV35GXqueryContext);
            AV37TranslationType = GXt_char3;
            GXt_char3 = AV36KBObjectDsc;
            new getkbobjectproperty(context ).execute( AV35GXqueryContext.gxTpr_Currentmetaid, AV28KBObjectType, AV14KBObjectName, "Description", AV37TranslationType, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35GXqueryContext", AV35GXqueryContext);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28KBObjectType", AV28KBObjectType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14KBObjectName", AV14KBObjectName);
            AV36KBObjectDsc = GXt_char3;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36KBObjectDsc", AV36KBObjectDsc);
         }
         // Both branches take the metaid from AV35GXqueryContext. In the by-name branch this is
         // whatever value that field already holds.
         AV38MetaId = AV35GXqueryContext.gxTpr_Currentmetaid;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38MetaId", AV38MetaId);
         // Creates the "sharinggrid" component unless the live one is already SharingGrid. If its
         // name differs from the posted one, it is flagged as just created so it does not restore
         // stale posted state.
         if ( StringUtil.StrCmp(WebComp_Webcompgrid_Component, "SharingGrid") != 0 )
         {
            WebComp_Webcompgrid = getWebComponent(GetType(), "GeneXus.Programs", "sharinggrid", new Object[] {context} );
            WebComp_Webcompgrid.ComponentInit();
            WebComp_Webcompgrid.Name = "SharingGrid";
            WebComp_Webcompgrid_Component = "SharingGrid";
         }
         if ( StringUtil.StrCmp(OldWebcompgrid, WebComp_Webcompgrid_Component) != 0 )
         {
            WebComp_Webcompgrid.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcompgrid_Component) != 0 )
         {
            // The grid gets the prefix W0019 under this component and the same object type and
            // name.
            WebComp_Webcompgrid.componentprepare(new Object[] {(String)sPrefix+"W0019",(String)"",(string)AV28KBObjectType,(string)AV14KBObjectName});
            // Passes the names of this component's type and name controls as the grid's bound
            // parameters.
            WebComp_Webcompgrid.componentbind(new Object[] {(String)sPrefix+"vKBOBJECTTYPE",(String)sPrefix+"vKBOBJECTNAME"});
         }
         // Each icon keeps a themed image path and a URL form. When the path is empty, the URL
         // (the _GXI field) is used as the bitmap instead.
         AV31ShareQuery = context.GetImagePath( "cbcaf00e-20c5-4ecc-91c8-617ae693b312", "", context.GetTheme( ));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharequery_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31ShareQuery)) ? AV45Sharequery_GXI : context.convertURL( context.PathToRelativeUrl( AV31ShareQuery))));
         AV45Sharequery_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cbcaf00e-20c5-4ecc-91c8-617ae693b312", "", context.GetTheme( )));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharequery_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31ShareQuery)) ? AV45Sharequery_GXI : context.convertURL( context.PathToRelativeUrl( AV31ShareQuery))));
         AV32ShareFolder = context.GetImagePath( "3f301275-840c-472f-8273-cb4a4b04dbf2", "", context.GetTheme( ));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharefolder_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32ShareFolder)) ? AV46Sharefolder_GXI : context.convertURL( context.PathToRelativeUrl( AV32ShareFolder))));
         AV46Sharefolder_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3f301275-840c-472f-8273-cb4a4b04dbf2", "", context.GetTheme( )));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharefolder_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32ShareFolder)) ? AV46Sharefolder_GXI : context.convertURL( context.PathToRelativeUrl( AV32ShareFolder))));
         /*  Sending Event outputs  */
         S112 ();
         // Stops before the end trace if the subroutine asked to return.
         if (returnInSub) return;
         new trace(context ).execute(  AV44Pgmname,  "Refresh",  "End") ;
      }

      /// <summary>
      /// Sets the Change caption and the explanation. The type matching one fixed identifier gets
      /// the query message and query icon. Every other type gets the folder message and folder
      /// icon. The {0} placeholder is replaced by the description, so "Sales" gives 'Query "Sales"
      /// is being shared ...'.
      /// </summary>
      protected void S112( )
      {
         bttButtonchangeobject_Caption = context.GetMessage( "Change", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonchangeobject_Internalname, "Caption", bttButtonchangeobject_Caption);
         if ( StringUtil.StrCmp(AV28KBObjectType, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
         {
            AV18ExplanationMsg = context.GetMessage( "Query \"{0}\" is being shared with the following users and roles. Please, specify the permissions assigned to each one.", "");
            imgavSharequery_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharequery_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgavSharequery_Visible), 5, 0)));
            imgavSharefolder_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharefolder_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgavSharefolder_Visible), 5, 0)));
         }
         else
         {
            AV18ExplanationMsg = context.GetMessage( "Folder \"{0}\" is being shared with the following users and roles. Please, specify the permissions assigned to each one.", "");
            imgavSharequery_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharequery_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgavSharequery_Visible), 5, 0)));
            imgavSharefolder_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavSharefolder_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgavSharefolder_Visible), 5, 0)));
         }
         lblTextblockexplanation_Caption = StringUtil.StringReplace( AV18ExplanationMsg, "{0}", AV36KBObjectDsc);
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockexplanation_Internalname, "Caption", lblTextblockexplanation_Caption);
      }

      protected void nextLoad( )
      {
      }

      protected void E122W2( )
      {
      }

      /// <summary>
      /// Writes the full-width header table: the query and folder icons (visibility set by S112),
      /// the explanation label, and the Change button. It then continues with the rest of the body.
      /// </summary>
      protected void wb_table1_4_2W2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"width:1px\">") ;
            GxWebStd.gx_hidden_field( context, imgavSharequery_Internalname, AV31ShareQuery);
            ClassString = "Image";
            StyleString = "";
            // The image is treated as a blob when it has a local path, or when both the path and
            // the URL are empty. For example, path "" with URL "/img.png" gives false.
            AV31ShareQuery_IsBlob = (bool)(( String.IsNullOrEmpty(StringUtil.RTrim( AV31ShareQuery)) && String.IsNullOrEmpty(StringUtil.RTrim( AV45Sharequery_GXI)) ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV31ShareQuery)));
            GxWebStd.gx_bitmap( context, imgavSharequery_Internalname, String.IsNullOrEmpty(StringUtil.RTrim( AV31ShareQuery)) ? AV45Sharequery_GXI : context.PathToRelativeUrl( AV31ShareQuery), "", "", "", context.GetTheme( ), imgavSharequery_Visible, 0, "", "", 0, -1, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "''", "", 1, AV31ShareQuery_IsBlob, false, "HLP_SharingPage.htm");
            GxWebStd.gx_hidden_field( context, imgavSharefolder_Internalname, AV32ShareFolder);
            ClassString = "Image";
            StyleString = "";
            AV32ShareFolder_IsBlob = (bool)(( String.IsNullOrEmpty(StringUtil.RTrim( AV32ShareFolder)) && String.IsNullOrEmpty(StringUtil.RTrim( AV46Sharefolder_GXI)) ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ShareFolder)));
            GxWebStd.gx_bitmap( context, imgavSharefolder_Internalname, String.IsNullOrEmpty(StringUtil.RTrim( AV32ShareFolder)) ? AV46Sharefolder_GXI : context.PathToRelativeUrl( AV32ShareFolder), "", "", "", context.GetTheme( ), imgavSharefolder_Visible, 0, "", "", 0, -1, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "''", "", 1, AV32ShareFolder_IsBlob, false, "HLP_SharingPage.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlockWrap";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockexplanation_Internalname, lblTextblockexplanation_Caption, "", "", lblTextblockexplanation_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SharingPage.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"width:1px\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'',0)\"";
            ClassString = "ButtonMedium";
            StyleString = "";
            // The Change button runs the client-side event e132w1_client with this instance's
            // prefix. No server event is posted here.
            GxWebStd.gx_button_ctrl( context, bttButtonchangeobject_Internalname, "", bttButtonchangeobject_Caption, bttButtonchangeobject_Jsonclick, 7, context.GetMessage( "Change", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+"e132w1_client"+"'", TempTags, "", 2, "HLP_SharingPage.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_2W2e( true) ;
         }
         else
         {
            wb_table1_4_2W2e( false) ;
         }
      }

      /// <summary>
      /// Sets parameters positionally: index 0 is the object type and index 1 is the object name.
      /// It first rebuilds all fields, so earlier values are discarded.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV28KBObjectType = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28KBObjectType", AV28KBObjectType);
         AV14KBObjectName = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14KBObjectName", AV14KBObjectName);
      }

      /// <summary>
      /// Renders this instance wrapped inside another output. Messages go to a local list during
      /// the render and the host's list is restored afterwards. nGotPars 1 keeps INITWEB from
      /// reading URL parameters later. The markup goes to the context, so the returned string is
      /// always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         if ( String.IsNullOrEmpty(sPrefix) )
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
         PA2W2( ) ;
         WS2W2( ) ;
         WE2W2( ) ;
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
      /// Unless the component was created from a URL, it stores the names of the host controls that
      /// supply the type and name. WCParametersSet writes them as the _CTRL fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlAV28KBObjectType = (string)((string)getParm(obj,0));
            sCtrlAV14KBObjectName = (string)((string)getParm(obj,1));
         }
      }

      /// <summary>
      /// Restores a component recreated on post: it sets the combined prefix, runs one-time setup,
      /// then reads the parameters from the posted fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                   string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA2W2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Host-side preparation. obj holds the component prefix, subfile prefix, object type and
      /// object name, in that order. The combined prefix becomes sPrefix and is registered with the
      /// page.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "sharingpage");
         // Full INITWEB only for a first, non-dynamic start. Otherwise only the prefixed control
         // names are rebuilt.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA2W2( ) ;
         // On a real post before the host's global start, the parameters come from the posted
         // _CTRL/_PARM fields. Otherwise they come from obj.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV28KBObjectType = (string)((string)getParm(obj,2));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28KBObjectType", AV28KBObjectType);
            AV14KBObjectName = (string)((string)getParm(obj,3));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14KBObjectName", AV14KBObjectName);
         }
         wcpOAV28KBObjectType = cgiGet( sPrefix+"wcpOAV28KBObjectType");
         wcpOAV14KBObjectName = cgiGet( sPrefix+"wcpOAV14KBObjectName");
         // If the type or name differs from the values posted in the wcpO fields, the component is
         // treated as just created. For example, a posted name "A" and a new name "B" skip
         // restoring A's state.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV28KBObjectType, wcpOAV28KBObjectType) != 0 ) || ( StringUtil.StrCmp(AV14KBObjectName, wcpOAV14KBObjectName) != 0 ) ) )
         {
            setjustcreated();
         }
         wcpOAV28KBObjectType = AV28KBObjectType;
         wcpOAV14KBObjectName = AV14KBObjectName;
      }

      /// <summary>
      /// Reads each parameter either through the host control named in its _CTRL field or, when no
      /// control is bound, from the _PARM field.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlAV28KBObjectType = cgiGet( sPrefix+"AV28KBObjectType_CTRL");
         if ( StringUtil.Len( sCtrlAV28KBObjectType) > 0 )
         {
            AV28KBObjectType = cgiGet( sCtrlAV28KBObjectType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28KBObjectType", AV28KBObjectType);
         }
         else
         {
            AV28KBObjectType = cgiGet( sPrefix+"AV28KBObjectType_PARM");
         }
         sCtrlAV14KBObjectName = cgiGet( sPrefix+"AV14KBObjectName_CTRL");
         if ( StringUtil.Len( sCtrlAV14KBObjectName) > 0 )
         {
            AV14KBObjectName = cgiGet( sCtrlAV14KBObjectName);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14KBObjectName", AV14KBObjectName);
         }
         else
         {
            AV14KBObjectName = cgiGet( sPrefix+"AV14KBObjectName_PARM");
         }
      }

      /// <summary>
      /// Handles an event the host forwarded. sEvt is set before WS2W2, because EVT2W2 reads the
      /// event from _EventName only when there is no prefix. nDraw 0 keeps START2W2 from restoring
      /// state, and EVT2W2 restores it just before dispatch instead.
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
         INITWEB();
         nDraw = 0;
         PA2W2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS2W2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only once per instance (nDoneStart 0).
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // nDraw 1 makes START2W2 restore the posted state. The message list is swapped so this
         // component's messages are saved under its prefix.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS2W2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the parameters for the next post: _PARM always, and _CTRL only when componentbind
      /// supplied a control name.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Send Component Parameters. */
         GxWebStd.gx_hidden_field( context, sPrefix+"AV28KBObjectType_PARM", StringUtil.RTrim( AV28KBObjectType));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV28KBObjectType)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV28KBObjectType_CTRL", StringUtil.RTrim( sCtrlAV28KBObjectType));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV14KBObjectName_PARM", StringUtil.RTrim( AV14KBObjectName));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV14KBObjectName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV14KBObjectName_CTRL", StringUtil.RTrim( sCtrlAV14KBObjectName));
         }
      }

      /// <summary>
      /// Draws the component: it starts it if needed, writes the parameters, refreshes and renders
      /// through WE2W2, then cleans up, with messages kept under this prefix.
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
         WE2W2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable by name. A leading "&amp;" is dropped and the rest
      /// upper-cased. For example, "&amp;KBObjectDsc" with prefix "W0019" reads
      /// "W0019vKBOBJECTDSC".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string cVarName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            cVarName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            cVarName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( cVarName)) ;
      }

      /// <summary>
      /// Adds this component's scripts, then the nested grid's scripts.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
         if ( WebComp_Webcompgrid != null )
         {
            WebComp_Webcompgrid.componentjscripts();
         }
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Registers the shared and theme style sheets and the grid's themes (when a grid is set). It
      /// then adds every script from Form.Jscriptsrc, whose index runs from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         if ( WebComp_Webcompgrid != null )
         {
            if ( StringUtil.Len(WebComp_Webcompgrid_Component) != 0 )
            {
               WebComp_Webcompgrid.componentthemes();
            }
         }
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201492619151689");
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("sharingpage.js", "?201492619151691");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
      }

      /// <summary>
      /// Builds every control id as sPrefix plus a fixed name, so several instances on one page do
      /// not collide. It must run again whenever sPrefix changes.
      /// </summary>
      protected void init_default_properties( )
      {
         imgavSharequery_Internalname = sPrefix+"vSHAREQUERY";
         imgavSharefolder_Internalname = sPrefix+"vSHAREFOLDER";
         lblTextblockexplanation_Internalname = sPrefix+"TEXTBLOCKEXPLANATION";
         bttButtonchangeobject_Internalname = sPrefix+"BUTTONCHANGEOBJECT";
         tblTable1_Internalname = sPrefix+"TABLE1";
         edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME";
         cmbavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE";
         edtavKbobjectdsc_Internalname = sPrefix+"vKBOBJECTDSC";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets default visibility and captions. The layout defaults are a fixed North height (60,
      /// with min and max also 60), a hidden South sized 300 within 200 to 400, and hidden West and
      /// East regions.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         edtavKbobjectdsc_Jsonclick = "";
         edtavKbobjectdsc_Visible = 1;
         cmbavKbobjecttype_Jsonclick = "";
         cmbavKbobjecttype.Visible = 1;
         edtavKbobjectname_Jsonclick = "";
         edtavKbobjectname_Visible = 1;
         bttButtonchangeobject_Caption = context.GetMessage( "Change", "");
         imgavSharequery_Visible = 1;
         imgavSharefolder_Visible = 1;
         lblTextblockexplanation_Caption = context.GetMessage( "TextBlockExplanation", "");
         Gxui_layout1_Easthidden = "true";
         Gxui_layout1_Centertitlebar = "false";
         Gxui_layout1_Centermargins = "0,5,5,5";
         Gxui_layout1_Westtitlebar = "false";
         Gxui_layout1_Westhidden = "true";
         Gxui_layout1_Southmaxheight = 400;
         Gxui_layout1_Southminheight = 200;
         Gxui_layout1_Southheight = 300;
         Gxui_layout1_Southtitlebar = "false";
         Gxui_layout1_Southmargins = "0,5,5,5";
         Gxui_layout1_Southhidden = "true";
         Gxui_layout1_Northmaxheight = 60;
         Gxui_layout1_Northminheight = 60;
         Gxui_layout1_Northheight = 60;
         Gxui_layout1_Northtitlebar = "false";
         Gxui_layout1_Northsplit = "false";
         Gxui_layout1_Nested = "true";
      }

      /// <summary>
      /// Flushes output. Connections are closed only by an instance that owns its context (IsMain).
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
      /// Resets every field to an empty string or a fresh object. WebComp_Webcompgrid starts as a
      /// GXNullWebComponent instance rather than null.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV28KBObjectType = "";
         wcpOAV14KBObjectName = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV44Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV18ExplanationMsg = "";
         AV8OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV12UserPreferences = new SdtUserPreferencesSDT(context);
         AV5ClientSide = "";
         AV13UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV41KBObjectDscIntName = "";
         AV40KBObjectDscClient = "";
         AV20KBObjectNameIntName = "";
         AV29KBObjectTypeIntName = "";
         AV27AfterSharingChangeEventInfo = new SdtAfterSharingChangeEventInfo(context);
         AV24SelectKBObjectPopupParameters = new SdtSelectKBObjectPopupParameters(context);
         AV23PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV33KBObject = new SdtKBObject(context);
         AV26SelectedKBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV25AfterSelectKBObjectsEventInfo = new SdtAfterSelectKBObjectsEventInfo(context);
         AV39AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         AV36KBObjectDsc = "";
         AV38MetaId = "";
         WebComp_Webcompgrid_Component = "";
         OldWebcompgrid = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV31ShareQuery = "";
         AV32ShareFolder = "";
         AV35GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext2 = new SdtGxContext(context);
         AV37TranslationType = "";
         GXt_char3 = "";
         AV45Sharequery_GXI = "";
         AV46Sharefolder_GXI = "";
         sStyleString = "";
         lblTextblockexplanation_Jsonclick = "";
         bttButtonchangeobject_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV28KBObjectType = "";
         sCtrlAV14KBObjectName = "";
         WebComp_Webcompgrid = new GXNullWebComponent();
         AV44Pgmname = "SharingPage";
         /* GeneXus formulas. */
         AV44Pgmname = "SharingPage";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 once parameters have been supplied by getresponse. While it is 0, INITWEB reads the URL
      /// parameters.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// 1 when the component was loaded through "dyncomponent". While it is 0, a non-Ajax
      /// webExecute throws.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while drawing through WCStart, which makes START2W2 restore the posted state.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 after STRUP2W0 has restored the state. Guards against restoring twice and decides
      /// whether componentstart or componentdraw must start the component.
      /// </summary>
      private short nDoneStart ;
      private short nCmpId ;
      /// <summary>
      /// 1 after PA2W2 has done its one-time setup.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private int Gxui_layout1_Northheight ;
      private int Gxui_layout1_Northminheight ;
      private int Gxui_layout1_Northmaxheight ;
      private int Gxui_layout1_Southheight ;
      private int Gxui_layout1_Southminheight ;
      private int Gxui_layout1_Southmaxheight ;
      private int imgavSharefolder_Visible ;
      private int imgavSharequery_Visible ;
      private int edtavKbobjectname_Visible ;
      private int edtavKbobjectdsc_Visible ;
      private int edtavMetaid_Visible ;
      private int idxLst ;
      private string AV28KBObjectType ;
      private string AV14KBObjectName ;
      /// <summary>
      /// Parameters used for the last render, carried in hidden fields and compared in
      /// componentprepare.
      /// </summary>
      private string wcpOAV28KBObjectType ;
      private string wcpOAV14KBObjectName ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Prefix for every control and hidden field of this instance. Empty means the component is
      /// the top-level page.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV44Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV18ExplanationMsg ;
      private string AV5ClientSide ;
      private string AV41KBObjectDscIntName ;
      private string AV40KBObjectDscClient ;
      private string AV20KBObjectNameIntName ;
      private string AV29KBObjectTypeIntName ;
      private string Gxui_layout1_Nested ;
      private string Gxui_layout1_Northsplit ;
      private string Gxui_layout1_Northtitlebar ;
      private string Gxui_layout1_Southhidden ;
      private string Gxui_layout1_Southmargins ;
      private string Gxui_layout1_Southtitlebar ;
      private string Gxui_layout1_Westhidden ;
      private string Gxui_layout1_Westtitlebar ;
      private string Gxui_layout1_Centermargins ;
      private string Gxui_layout1_Centertitlebar ;
      private string Gxui_layout1_Easthidden ;
      private string lblTextblockexplanation_Caption ;
      private string bttButtonchangeobject_Caption ;
      private string GX_FocusControl ;
      private string ClassString ;
      private string StyleString ;
      private string edtavKbobjectname_Internalname ;
      private string edtavKbobjectname_Jsonclick ;
      private string cmbavKbobjecttype_Internalname ;
      private string cmbavKbobjecttype_Jsonclick ;
      private string TempTags ;
      private string edtavKbobjectdsc_Internalname ;
      private string AV36KBObjectDsc ;
      private string edtavKbobjectdsc_Jsonclick ;
      private string edtavMetaid_Internalname ;
      private string AV38MetaId ;
      private string edtavMetaid_Jsonclick ;
      /// <summary>
      /// Name of the live grid component. It is written to the W0019 field and compared with
      /// OldWebcompgrid.
      /// </summary>
      private string WebComp_Webcompgrid_Component ;
      /// <summary>
      /// Grid component name read from the posted W0019 field.
      /// </summary>
      private string OldWebcompgrid ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      private string imgavSharequery_Internalname ;
      private string imgavSharefolder_Internalname ;
      private string AV37TranslationType ;
      private string GXt_char3 ;
      private string bttButtonchangeobject_Internalname ;
      private string lblTextblockexplanation_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string lblTextblockexplanation_Jsonclick ;
      private string bttButtonchangeobject_Jsonclick ;
      private string sCtrlAV28KBObjectType ;
      private string sCtrlAV14KBObjectName ;
      private string Gxui_layout1_Internalname ;
      private string Dispatcher_Internalname ;
      private bool entryPointCalled ;
      /// <summary>
      /// True once the body markup has been written for this request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool AV31ShareQuery_IsBlob ;
      private bool AV32ShareFolder_IsBlob ;
      private string AV45Sharequery_GXI ;
      private string AV46Sharefolder_GXI ;
      private string AV31ShareQuery ;
      private string AV32ShareFolder ;
      /// <summary>
      /// The nested grid component drawn in the Center region under prefix W0019.
      /// </summary>
      private GXWebComponent WebComp_Webcompgrid ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores resolved from the context at construction.
      /// </summary>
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
      private GXCombobox cmbavKbobjecttype ;
      /// <summary>
      /// Host message list saved while this component writes to its local list. It is restored
      /// after each component call.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Collection typed to hold SdtKBObject items. It is restored from and written to its hidden
      /// field on each post.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV26SelectedKBObjects ;
      private SdtAfterSelectKBObjectsEventInfo AV25AfterSelectKBObjectsEventInfo ;
      private SdtKBObject AV33KBObject ;
      private SdtAfterSharingChangeEventInfo AV27AfterSharingChangeEventInfo ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext2 ;
      private SdtGXqueryContext AV35GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtUserPreferencesSDT AV8OldUserPreferences ;
      private SdtUserPreferencesSDT AV12UserPreferences ;
      private SdtPopupCommandEventInfo AV23PopupCommandEventInfo ;
      private SdtSelectKBObjectPopupParameters AV24SelectKBObjectPopupParameters ;
      private SdtUserPreferencesChangedEventInfo AV13UserPreferencesChangedEventInfo ;
      private SdtAfterChangeKBEventInfo AV39AfterChangeKBEventInfo ;
   }

}
