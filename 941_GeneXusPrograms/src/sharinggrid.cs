/*
 * Renders a paged grid of users and roles, with view and modify permission icons, for one
 * knowledge-base object identified by a type and a name. It can run standalone or embedded under a
 * prefix. Requests enter through webExecute, getresponse or the component* overrides. INITWEB
 * routes Ajax calls, PA2T2 prepares the session key, WS2T2 runs start-up and posted events, and
 * WE2T2 refreshes and closes the form. RF2T2 drives the refresh and load routines, which fill rows
 * through sendrow_42 and WB2T0. State survives between posts as prefixed hidden fields written by
 * RenderHtmlCloseForm2T2 and read back by STRUP2T0.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Http.Client;
using System.Threading;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.WebControls;
using System.Xml.Schema;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Security;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
   /// <summary>
   /// Web component class. Implementing IRequiresSessionState makes ASP.NET load session state for
   /// its requests. Its methods mostly share data through the fields declared at the bottom rather
   /// than through parameters. Which value is current at a given moment therefore depends on the
   /// order in which the lifecycle methods have run during the request.
   /// </summary>
   public class sharinggrid : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own context, loads the data stores and fetches each
      /// one by name. It sets IsMain so that cleanup later closes the connections this instance
      /// owns. The GXquery theme is set here when sPrefix has no length; INITWEB and getresponse
      /// repeat that same check later in the cycle.
      /// </summary>
      public sharinggrid( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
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
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context and clears IsMain, so cleanup leaves
      /// the shared connections open for the caller. Data stores are looked up in that context
      /// without calling LoadDataStores again.
      /// </summary>
      public sharinggrid( IGxContext context )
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
      /// Programmatic entry point. It copies the object type and name into the fields the routines
      /// read, then runs the full web cycle through executePrivate and webExecute. The order is
      /// type first, name second. This is the same order used in the form action URL and in
      /// componentprepare's obj[2] and obj[3].
      /// </summary>
      public void execute( string aP0_KBObjectType ,
                           string aP1_KBObjectName )
      {
         this.AV113KBObjectType = aP0_KBObjectType;
         this.AV104KBObjectName = aP1_KBObjectName;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the request as dynamic before webExecute runs the page cycle.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix is prepended to control ids and hidden-field names, so several embedded
      /// instances on one page do not collide. init_default_properties must run after the prefix
      /// changes, because the stored *_Internalname values are built from it.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Routes Ajax requests before normal rendering. UI defaults are reset first. Then, for a
      /// top-level request whose parameters were not already supplied (nGotPars 0), the first URL
      /// parameter is decrypted and compared with the known Ajax commands. Branches that answer the
      /// request completely return at once. A failed IsValidAjaxCall sets GxWebError, which makes
      /// webExecute skip rendering.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               // The undecrypted value is kept in gxfirstwebparm_bkp so it can be restored when
               // the request is not one of the special commands below.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV113KBObjectType = GetNextPar( );
                  AV104KBObjectName = GetNextPar( );
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV113KBObjectType,(string)AV104KBObjectName});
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
                  // Request for extra grid rows. Values are read by position: row count, start
                  // index, padded index, prefix, then the four column menu flags. The client must
                  // send them in exactly this order. Rows are written by gxnrGrid1_newrow and the
                  // request ends there.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
                  {
                     nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     nGXsfl_4_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     sGXsfl_4_idx = GetNextPar( );
                     sPrefix = GetNextPar( );
                     edtavModifypermission_Menudisabled = GetNextPar( );
                     edtavViewpermission_Menudisabled = GetNextPar( );
                     edtavName_Menudisabled = GetNextPar( );
                     edtavIcon_Menudisabled = GetNextPar( );
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxnrGrid1_newrow( nRC_Grid1, nGXsfl_4_idx, sGXsfl_4_idx, sPrefix) ;
                     return  ;
                  }
                  else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
                  {
                     AV133Pgmname = "SharingGrid";
                     context.Gx_err = 0;
                     edtavHasmodifypermissionstr_Enabled = 0;
                     edtavHasviewpermissionstr_Enabled = 0;
                     edtavGamobjectjson_Enabled = 0;
                     Grid1_PageSize4 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     edtavModifypermission_Menudisabled = GetNextPar( );
                     edtavViewpermission_Menudisabled = GetNextPar( );
                     edtavName_Menudisabled = GetNextPar( );
                     edtavIcon_Menudisabled = GetNextPar( );
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV30gxuiToolbar);
                     AV126SelectedGAMObjectJSONServer = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV126SelectedGAMObjectJSONServer", AV126SelectedGAMObjectJSONServer);
                     AV104KBObjectName = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
                     AV113KBObjectType = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113KBObjectType", AV113KBObjectType);
                     AV133Pgmname = GetNextPar( );
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV56PopupCommandEventInfo);
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV45MessagePopupParameters);
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV44MessageInfo);
                     AV74ModifyPermission = GetNextPar( );
                     AV73ViewPermission = GetNextPar( );
                     AV95HasModifyPermission = BooleanUtil.Val( GetNextPar( ));
                     AV94HasViewPermission = BooleanUtil.Val( GetNextPar( ));
                     AV11CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11CurrentPage", StringUtil.LTrimStr( (decimal)(AV11CurrentPage), 4, 0));
                     AV61RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV110GAMObjects);
                     AV111MetaId = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111MetaId", AV111MetaId);
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV125SelectedGAMObject);
                     AV103IncludeGAMObjectsJSON = GetNextPar( );
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103IncludeGAMObjectsJSON", AV103IncludeGAMObjectsJSON);
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV98IncludeGAMObjects);
                     // The prefix arrives last. init_default_properties therefore runs only after
                     // it is known, rebuilding the prefixed control names the refresh writes into.
                     sPrefix = GetNextPar( );
                     init_default_properties( ) ;
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxgrGrid1_refresh( Grid1_PageSize4, AV30gxuiToolbar, AV126SelectedGAMObjectJSONServer, AV104KBObjectName, AV113KBObjectType, AV133Pgmname, AV56PopupCommandEventInfo, AV45MessagePopupParameters, AV44MessageInfo, AV74ModifyPermission, AV73ViewPermission, AV95HasModifyPermission, AV94HasViewPermission, AV11CurrentPage, AV61RowsPerPage, AV110GAMObjects, AV111MetaId, AV125SelectedGAMObject, AV103IncludeGAMObjectsJSON, AV98IncludeGAMObjects, sPrefix) ;
                     return  ;
                  }
                  // Any other first parameter is an ordinary request. After a non-strict
                  // validation, the undecrypted value is put back so the rest of the cycle sees
                  // the parameter as it arrived.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// Turns on integrated security for this component at the low level, with an empty permission
      /// name. The base class reads these three properties when it checks access.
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
      /// Full page cycle for a top-level request. Objects are created and initialized when
      /// initialized is 0, and INITWEB handles Ajax calls. PA2T2 and WS2T2 run only outside
      /// Ajax-call mode. After WS2T2, a request still outside Ajax-call mode with nDynComponent 0
      /// raises a WebException, so the class is not served as a plain page this way. cleanup runs
      /// when the method reaches its end.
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
            PA2T2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Formula values set before WS2T2: the program name used by the trace calls, and
               // the disabled state of the three hidden per-row text columns.
               AV133Pgmname = "SharingGrid";
               context.Gx_err = 0;
               edtavHasmodifypermissionstr_Enabled = 0;
               edtavHasviewpermissionstr_Enabled = 0;
               edtavGamobjectjson_Enabled = 0;
               WS2T2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            // For an Ajax request the reply is the JSON response, unless a routine set
            // context.wjLoc. In that case headers are written, the redirect is issued and queued
            // Ajax commands are dispatched instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  this.RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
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
      /// Writes the document head and opening form. The title, base URL and styles are written only
      /// at top level. The script includes differ between smart devices and other clients. The form
      /// action repeats the object type and name, URL-encoded and comma-separated, so a post-back
      /// re-enters with the same two parameters.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Sharing Grid", "")) ;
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
            context.AddJavascriptSource("gxcfg.js", "?" + "201492619153530");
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
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // Key handlers forward keyboard input to the client event layer. The body starts with
            // opacity 0 in its inline style.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("sharinggrid.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV113KBObjectType)) + "," + UrlEncode(StringUtil.RTrim(AV104KBObjectName)) + "\">") ;
            // Empty event fields that the client fills before posting. START2T2 and EVT2T2 read
            // _EventName, and EVT2T2 also reads _EventGridId and _EventRowId.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Serializes the component's state into prefixed hidden fields at the end of a render.
      /// Structured values go out through ajax_rsp_assign_sdt_attri during an Ajax request and
      /// through ajax_rsp_assign_hidden_sdt otherwise. STRUP2T0 reads these names on the next POST,
      /// so a value written here without a matching read there does not survive the round trip.
      /// </summary>
      protected void RenderHtmlCloseForm2T2( )
      {
         // Number of grid rows rendered, formatted with the language decimal point. STRUP2T0 reads
         // it back into nRC_Grid1.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV30gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV30gxuiToolbar);
         }
         // Last-seen parameter values. componentprepare compares them with the incoming type and
         // name to decide whether the component must be treated as just created.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV113KBObjectType", StringUtil.RTrim( wcpOAV113KBObjectType));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV104KBObjectName", StringUtil.RTrim( wcpOAV104KBObjectName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV45MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV45MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV56PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV56PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV44MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV44MessageInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYORFOLDERPERMISSION", StringUtil.RTrim( AV96QueryOrFolderPermission));
         GxWebStd.gx_hidden_field( context, sPrefix+"vERROR", StringUtil.RTrim( AV22Error));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDGAMOBJECTJSON", StringUtil.RTrim( AV128SelectedGAMObjectJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGAMOBJECT", AV109GAMObject);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGAMOBJECT", AV109GAMObject);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV133Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV7ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTGAMOBJECTEVENTINFO", AV91AfterSelectGAMObjectEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTGAMOBJECTEVENTINFO", AV91AfterSelectGAMObjectEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDGAMOBJECTJSONINTNAME", StringUtil.RTrim( AV127SelectedGAMObjectJSONIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDHASVIEWPERMISSIONSTR", StringUtil.RTrim( AV130SelectedHasViewPermissionStr));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDHASMODIFYPERMISSIONSTR", StringUtil.RTrim( AV129SelectedHasModifyPermissionStr));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTGAMOBJECTPOPUPPARAMETERS", AV93SelectGAMObjectPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTGAMOBJECTPOPUPPARAMETERS", AV93SelectGAMObjectPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vINCLUDEGAMOBJECTSJSONINTNAME", StringUtil.RTrim( AV108IncludeGAMObjectsJSONIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTNAMEINTNAME", StringUtil.RTrim( AV107KBObjectNameIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTTYPEINTNAME", StringUtil.RTrim( AV114KBObjectTypeIntName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSHARINGCHANGEEVENTINFO", AV106AfterSharingChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSHARINGCHANGEEVENTINFO", AV106AfterSharingChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV26gxuiButtonInsert);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV26gxuiButtonInsert);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV76gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV76gxuiButton);
         }
         // Loop counter from S132, written and restored like the other variables.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV134GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV24gxuiButtonCol);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV24gxuiButtonCol);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV55OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV55OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV68UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV68UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV69UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV69UserPreferencesChangedEventInfo);
         }
         // The current-page control id and client page number, both set in S112, are written here
         // and restored by STRUP2T0 on the next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV13CurrentPageInternalName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHASMODIFYPERMISSION", StringUtil.BoolToStr( AV95HasModifyPermission));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHASVIEWPERMISSION", StringUtil.BoolToStr( AV94HasViewPermission));
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGAMOBJECTS", AV110GAMObjects);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGAMOBJECTS", AV110GAMObjects);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDGAMOBJECT", AV125SelectedGAMObject);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDGAMOBJECT", AV125SelectedGAMObject);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINCLUDEGAMOBJECTS", AV98IncludeGAMObjects);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINCLUDEGAMOBJECTS", AV98IncludeGAMObjects);
         }
         // Grid paging position and end flag. The subgrid1_* paging methods work from the value
         // restored here, so without it a NEXT request would start from offset 0.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Cls", StringUtil.RTrim( Gxui_panel1_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Frame", StringUtil.RTrim( Gxui_panel1_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Border", StringUtil.BoolToStr( Gxui_panel1_Border));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autowidth", StringUtil.RTrim( Gxui_panel1_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Title", StringUtil.RTrim( Gxui_panel1_Title));
         // An embedded instance answering an Ajax request adds its own script here, because the
         // top-level include_jscripts call below is skipped when sPrefix is set.
         if ( ( StringUtil.Len(sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("sharinggrid.js", "?"+"201492619153719");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Top level only. The encryption key, component objects, server commands and state are
         // emitted before the form closes, then the scripts and the closing body and html tags
         // follow.
         if ( StringUtil.Len(sPrefix) == 0 )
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
      /// Writes the component body. The !wbLoad part runs once per render: messages, panel
      /// containers, and either the HTML table header (wrapped mode) or the column descriptions of
      /// the grid object. The wbEnd == 4 part runs when RF2T2 has finished loading; it closes the
      /// grid and writes the helper edit controls. sendrow_42 calls this method before each row, so
      /// wbLoad is what stops the header repeating.
      /// </summary>
      protected void WB2T0( )
      {
         // During an Ajax request the markup is suppressed, because the grid and attributes travel
         // in the Ajax response instead.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len(sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            // Embedded only. It stores the component's program name under its prefix and registers
            // the scripts that the top-level head path did not write.
            if ( StringUtil.Len(sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "sharinggrid.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
            // nGXWrapped is 1 when getresponse drives the render. In that mode the grid is written
            // as a plain HTML table; otherwise it is described through container and column
            // properties.
            Grid1Container.SetWrapped(nGXWrapped);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"4\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Title row class. With the defaults (Class "Grid", Backcolorstyle 0) the header
               // class becomes "GridTitle". Style 1 uses "GridUniformTitle" and copies the common
               // background colour. Any other style falls back to "GridTitle".
               if ( subGrid1_Backcolorstyle == 0 )
               {
                  subGrid1_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
               else
               {
                  subGrid1_Titlebackstyle = 1;
                  if ( subGrid1_Backcolorstyle == 1 )
                  {
                     subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
                     if ( StringUtil.Len( subGrid1_Class) > 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrid1_Class) > 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Title";
                     }
                  }
               }
               // The first three header cells are hidden, like their cells in sendrow_42. The
               // visible headers follow for icon, name, view and modify, at 26, 250, 50 and 50
               // pixels wide.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\"display:none;\" "+">") ;
               context.SendWebValue( context.GetMessage( "Has Modify Permission Str", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\"display:none;\" "+">") ;
               context.SendWebValue( context.GetMessage( "Has View Permission Str", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\"display:none;\" "+">") ;
               context.SendWebValue( context.GetMessage( "GAMObject JSON", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrim( StringUtil.Str( 26, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( 250, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavName_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrim( StringUtil.Str( 50, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavViewpermission_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrim( StringUtil.Str( 50, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavModifypermission_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Grid1Container.AddObjectProperty("GridName", "Grid1");
            }
            else
            {
               Grid1Container.AddObjectProperty("GridName", "Grid1");
               Grid1Container.AddObjectProperty("Class", "Grid");
               Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("CmpContext", sPrefix);
               Grid1Container.AddObjectProperty("InMasterPage", "false");
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV123HasModifyPermissionStr));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHasmodifypermissionstr_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", 0);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV124HasViewPermissionStr));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHasviewpermissionstr_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", 0);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV92GAMObjectJSON));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGamobjectjson_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", 0);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Image columns carry a URL passed through context.convertURL rather than text.
               // Their MenuDisabled value comes from the *_Menudisabled fields that S122 sets.
               Grid1Column.AddObjectProperty("Value", context.convertURL( AV32Icon));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV90Name));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavName_Title));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavName_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", edtavName_Menudisabled);
               Grid1Column.AddObjectProperty("AutoExpand", -1);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", context.convertURL( AV73ViewPermission));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavViewpermission_Title));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", edtavViewpermission_Menudisabled);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", context.convertURL( AV74ModifyPermission));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavModifypermission_Title));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", edtavModifypermission_Menudisabled);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
            }
         }
         // Grid close. nGXsfl_4_idx points one past the last row written, so nRC_Grid1 is that
         // value minus one. For example, after three rows the index is 4 and the count is 3.
         // RenderHtmlCloseForm2T2 later writes the count as a hidden field.
         if ( wbEnd == 4 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_4_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped grid. Paging state is attached to the container, an empty div with the
               // container id is written, and the grid is registered in the Ajax response. The
               // full definition is added only outside Ajax-call mode. Row values go out as a
               // hidden field during Ajax requests and as a raw input tag otherwise.
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = " style=\"display:none;\"";
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container);
               if ( ! isAjaxCallMode( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the panel body opened above, then adds the container for the dispatcher
            // control. S1971, S162, S172, S152 and S182 all call into that control.
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            // Helper edits for current page, max pages, selected-object JSON, include-list JSON,
            // object name, meta id and object type. S112 and E122T2 set their Visible flags to 0,
            // and STRUP2T0 reads their posted values back. The numbers in the onfocus handlers
            // identify each control to the client event layer.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CurrentPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(13);\"", "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_SharingGrid.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(14);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_SharingGrid.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavSelectedgamobjectjsonserver_Internalname, StringUtil.RTrim( AV126SelectedGAMObjectJSONServer), StringUtil.RTrim( context.localUtil.Format( AV126SelectedGAMObjectJSONServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(15);\"", "", "", "", "", "", edtavSelectedgamobjectjsonserver_Jsonclick, 0, ClassString, StyleString, "", edtavSelectedgamobjectjsonserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingGrid.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavIncludegamobjectsjson_Internalname, StringUtil.RTrim( AV103IncludeGAMObjectsJSON), StringUtil.RTrim( context.localUtil.Format( AV103IncludeGAMObjectsJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(16);\"", "", "", "", "", "", edtavIncludegamobjectsjson_Jsonclick, 0, ClassString, StyleString, "", edtavIncludegamobjectsjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingGrid.htm");
            ClassString = "Attribute";
            StyleString = "";
            // The object name and type edits are written without event handlers and with 0 in the
            // enabled position, so they only carry and display the parameters.
            GxWebStd.gx_single_line_edit( context, edtavKbobjectname_Internalname, StringUtil.RTrim( AV104KBObjectName), StringUtil.RTrim( context.localUtil.Format( AV104KBObjectName, "")), "", "", "", "", "", "", edtavKbobjectname_Jsonclick, 0, ClassString, StyleString, "", edtavKbobjectname_Visible, 0, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingGrid.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV111MetaId), StringUtil.RTrim( context.localUtil.Format( AV111MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(18);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingGrid.htm");
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavKbobjecttype_Internalname, StringUtil.RTrim( AV113KBObjectType), StringUtil.RTrim( context.localUtil.Format( AV113KBObjectType, "")), "", "", "", "", "", "", edtavKbobjecttype_Jsonclick, 0, ClassString, StyleString, "", edtavKbobjecttype_Visible, 0, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SharingGrid.htm");
         }
         // Marks the header as written for the rest of this render. START2T2 clears the flag for
         // the next render.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags. At top level it adds page metadata and clears the redirect,
      /// user-return and handled state. It then runs STRUP2T0 if that has not run yet and the
      /// request is either top level or a draw pass (nDraw 1). During componentprocess nDraw is 0,
      /// so for an embedded instance EVT2T2 triggers STRUP2T0 instead.
      /// </summary>
      protected void START2T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Sharing Grid", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len(sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len(sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP2T0( ) ;
            }
         }
      }

      /// <summary>
      /// Start, then events. STRUP2T0 has to restore posted state before EVT2T2 dispatches, because
      /// the event routines read the restored fields.
      /// </summary>
      protected void WS2T2( )
      {
         START2T2( ) ;
         EVT2T2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. It acts only on a POST to a component that was not just created
      /// and, when embedded, whose _EventName contains this prefix. Events ending in '.' are
      /// component-wide (RFR, LSCR, GRID1PAGING). Otherwise the last four characters name a grid
      /// row, whose values are read before the handler runs. A pending redirect, a user return or
      /// wbErr stops the handlers.
      /// </summary>
      protected void EVT2T2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len(sPrefix) == 0 )
                  {
                     // Only top level reads the event name from the form. An embedded instance
                     // receives it in sEvt from componentprocess.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event kind, and only 'E' is handled. Example:
                     // "ESTART.0003" loses its 'E'. Its last four characters "0003" become the
                     // row, and the remaining "START." ends in '.', so START runs for row 3.
                     // "ERFR." becomes "RFR" through the first branch.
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
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2T0( ) ;
                              }
                              if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2T0( ) ;
                              }
                              if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavHasmodifypermissionstr_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                           {
                              // Paging event. The direction comes from the prefixed GRID1PAGING
                              // field. FIRST, PREV, NEXT and LAST move GRID1_nFirstRecordOnPage or
                              // switch on last-page mode, and the new position is used by the next
                              // refresh and load.
                              context.wbHandled = 1;
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2T0( ) ;
                              }
                              sEvt = cgiGet( sPrefix+"GRID1PAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrid1_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrid1_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrid1_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrid1_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events. The row suffix is split off first, so the per-row control
                           // names can be rebuilt and that row's posted values read into the row
                           // variables before the handler runs.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2T0( ) ;
                              }
                              // The four-digit suffix becomes the row cursor. For example, "0012"
                              // gives index 12 and control names such as prefix plus "vNAME_0012".
                              nGXsfl_4_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
                              edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
                              edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
                              edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
                              edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
                              edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
                              edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
                              edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
                              AV123HasModifyPermissionStr = cgiGet( edtavHasmodifypermissionstr_Internalname);
                              AV124HasViewPermissionStr = cgiGet( edtavHasviewpermissionstr_Internalname);
                              AV92GAMObjectJSON = cgiGet( edtavGamobjectjson_Internalname);
                              AV32Icon = cgiGet( edtavIcon_Internalname);
                              AV90Name = cgiGet( edtavName_Internalname);
                              AV73ViewPermission = cgiGet( edtavViewpermission_Internalname);
                              AV74ModifyPermission = cgiGet( edtavModifypermission_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    // START, REFRESH and LOAD run the same routines as the normal
                                    // cycle (E112T2, E122T2 and E132T2), after moving focus to the
                                    // modify-string column of the row.
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavHasmodifypermissionstr_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E112T2 */
                                          E112T2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavHasmodifypermissionstr_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E122T2 */
                                          E122T2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavHasmodifypermissionstr_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E132T2 */
                                          E132T2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // ENTER calls no routine of its own here; it only clears
                                          // Rfr0gs.
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                 {
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavHasmodifypermissionstr_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP2T0( ) ;
                                    }
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavHasmodifypermissionstr_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any event that reached dispatch sets wbHandled, so a later EVT2T2 call in
                     // the same request skips dispatching.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closing phase. Unless a redirect is pending, it sets Rfr0gs and runs the refresh and load.
      /// It writes the closing form only if the refresh did not request a redirect itself.
      /// </summary>
      protected void WE2T2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm2T2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation per instance, guarded by nDonePA. At top level, when the
      /// GX_SESSION_ID cookie is empty, one is set holding the encryption key encrypted with the
      /// server key. GXKey is then decrypted from that cookie. Outside Ajax requests, focus starts
      /// on the current-page control.
      /// </summary>
      protected void PA2T2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len(sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len(sPrefix) == 0 )
            {
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(0));
               }
            }
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes extra rows for an Ajax request. Its parameters share names with fields, so here
      /// nRC_Grid1, nGXsfl_4_idx, sGXsfl_4_idx and sPrefix mean the arguments, while sendrow_42
      /// reads the fields. The loop runs from the given index up to the given count, rebuilding the
      /// per-row names each step. The grid's script source is the response.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_4_idx ,
                                       string sGXsfl_4_idx ,
                                       string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
         edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
         edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
         edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
         edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
         edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
         while ( nGXsfl_4_idx <= nRC_Grid1 )
         {
            sendrow_42( ) ;
            // In last-page mode the index returns to 1 once it passes the page size. For example,
            // with 30 rows per page, index 30 is followed by 1.
            nGXsfl_4_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_4_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_4_idx+1));
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
            edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
            edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
            edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
         }
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Ajax grid refresh. Its parameters shadow fields of the same names, but INITWEB assigned
      /// those fields before calling, so RF2T2 sees the same values. Grid1_PageSize4 is the one
      /// argument used directly, as rows per page. Messages raised during the refresh go to
      /// LclMsgLst and are saved under the prefix. Then the context list is restored and the JSON
      /// response is written.
      /// </summary>
      protected void gxgrGrid1_refresh( int Grid1_PageSize4 ,
                                        SdtgxuiToolbar AV30gxuiToolbar ,
                                        string AV126SelectedGAMObjectJSONServer ,
                                        string AV104KBObjectName ,
                                        string AV113KBObjectType ,
                                        string AV133Pgmname ,
                                        SdtPopupCommandEventInfo AV56PopupCommandEventInfo ,
                                        SdtMessagePopupParameters AV45MessagePopupParameters ,
                                        SdtMessageInfo AV44MessageInfo ,
                                        string AV74ModifyPermission ,
                                        string AV73ViewPermission ,
                                        bool AV95HasModifyPermission ,
                                        bool AV94HasViewPermission ,
                                        short AV11CurrentPage ,
                                        short AV61RowsPerPage ,
                                        IGxCollection AV110GAMObjects ,
                                        string AV111MetaId ,
                                        SdtGAMObject AV125SelectedGAMObject ,
                                        string AV103IncludeGAMObjectsJSON ,
                                        IGxCollection AV98IncludeGAMObjects ,
                                        string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGrid1_Rows = (short)(Grid1_PageSize4);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RF2T2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      protected void Refresh( )
      {
         RF2T2( ) ;
      }

      /// <summary>
      /// Refresh and load. It resets the grid container and the row cursor to 1, then runs the
      /// refresh routine E122T2. Unless that requested a redirect or user return, it runs the load
      /// routine E132T2 and closes the grid through WB2T0 with wbEnd 4.
      /// </summary>
      protected void RF2T2( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", sPrefix);
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         wbStart = 4;
         nGXsfl_4_idx = 1;
         sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
         edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
         edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
         edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
         edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
         edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
         edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
         /* Execute user event: E122T2 */
         E122T2 ();
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
            edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
            edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
            /* Execute user event: E132T2 */
            E132T2 ();
            // If the load counted some records but wrote none (index still 1), the saved page lies
            // beyond the data. The record counter and position are then reset to the first page
            // and the load runs again. GRID1_nGridOutOfScope is set so this retry happens once.
            if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_4_idx == 1 ) )
            {
               GRID1_nCurrentRecord = 0;
               GRID1_nGridOutOfScope = 1;
               subgrid1_firstpage( ) ;
               /* Execute user event: E132T2 */
               E132T2 ();
            }
            wbEnd = 4;
            WB2T0( ) ;
         }
      }

      /// <summary>
      /// Page count from record count and page size, rounded up. For 61 records at 30 per page, 61
      /// / 30 truncates to 2 with remainder 1, giving 3 pages. For 60 records the remainder is 0,
      /// giving exactly 2.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Returns the fixed value -1. E132T2 gets its paging figures from calculatepagingparameters
      /// instead.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Page size while paging is on (subGrid1_Rows &gt; 0), otherwise -1. sendrow_42 and E132T2
      /// test subGrid1_Rows == 0 before they rely on this value.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Returns the fixed value -1.
      /// </summary>
      protected int subGrid1_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Moves the window back to record 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page only while GRID1_nEOF is 0, which E132T2 leaves set when it saw a record
      /// past the page. For example, offset 0 with 30 rows becomes 30.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         if ( GRID1_nEOF == 0 )
         {
            GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Steps back one page when there is a full page before the current one. For example, offset
      /// 30 becomes 0. Offset 10 stays unchanged and the method returns 2.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Switches on last-page mode and returns 3. In that mode E132T2 writes every row it reaches
      /// and moves the window to the start of the final page.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         subGrid1_Islastpage = 1;
         return (short)(3) ;
      }

      /// <summary>
      /// Jumps to a 1-based page. For example, page 3 at 30 rows per page gives offset 60; page 0
      /// or below gives 0.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (int)(subGrid1_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Start-up. It sets formula values, runs the start routine E112T2 with wbGlbDoneStart
      /// bracketing it, and sets nDoneStart so it runs once per instance. On a qualifying POST it
      /// then restores the state written by RenderHtmlCloseForm2T2.
      /// </summary>
      protected void STRUP2T0( )
      {
         /* Before Start, stand alone formulas. */
         AV133Pgmname = "SharingGrid";
         context.Gx_err = 0;
         edtavHasmodifypermissionstr_Enabled = 0;
         edtavHasviewpermissionstr_Enabled = 0;
         edtavGamobjectjson_Enabled = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E112T2 */
         E112T2 ();
         // componentprepare reads wbGlbDoneStart to decide whether parameters come from hidden
         // fields.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         // Posted state is read only on a POST to a component that was not just created. Because
         // E112T2 has already run, posted values replace its defaults. For example, the posted
         // include-list JSON replaces the "[]" set at start.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
         {
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV30gxuiToolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV45MessagePopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV56PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV44MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGAMOBJECT"), AV109GAMObject);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTGAMOBJECTEVENTINFO"), AV91AfterSelectGAMObjectEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTGAMOBJECTPOPUPPARAMETERS"), AV93SelectGAMObjectPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSHARINGCHANGEEVENTINFO"), AV106AfterSharingChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV26gxuiButtonInsert);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV76gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV24gxuiButtonCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV55OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV68UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV69UserPreferencesChangedEventInfo);
            // The current page must parse into 0..9999. Otherwise a bad-number message is added,
            // focus moves to the control, wbErr blocks the handlers in EVT2T2, and the value
            // becomes 0. For example, "12000" fails and "7" gives 7.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11CurrentPage", StringUtil.LTrimStr( (decimal)(AV11CurrentPage), 4, 0));
            }
            else
            {
               AV11CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11CurrentPage", StringUtil.LTrimStr( (decimal)(AV11CurrentPage), 4, 0));
            }
            // The max-pages value is checked against the same 0..9999 range, with the same error
            // path.
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
               GX_FocusControl = edtavMaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43MaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43MaxPages", StringUtil.LTrimStr( (decimal)(AV43MaxPages), 4, 0));
            }
            else
            {
               AV43MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43MaxPages", StringUtil.LTrimStr( (decimal)(AV43MaxPages), 4, 0));
            }
            AV126SelectedGAMObjectJSONServer = cgiGet( edtavSelectedgamobjectjsonserver_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV126SelectedGAMObjectJSONServer", AV126SelectedGAMObjectJSONServer);
            AV103IncludeGAMObjectsJSON = cgiGet( edtavIncludegamobjectsjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103IncludeGAMObjectsJSON", AV103IncludeGAMObjectsJSON);
            AV111MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111MetaId", AV111MetaId);
            // The number of rows rendered last time, parsed with the language separators.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV113KBObjectType = cgiGet( sPrefix+"wcpOAV113KBObjectType");
            wcpOAV104KBObjectName = cgiGet( sPrefix+"wcpOAV104KBObjectName");
            AV96QueryOrFolderPermission = cgiGet( sPrefix+"vQUERYORFOLDERPERMISSION");
            AV22Error = cgiGet( sPrefix+"vERROR");
            AV128SelectedGAMObjectJSON = cgiGet( sPrefix+"vSELECTEDGAMOBJECTJSON");
            AV133Pgmname = cgiGet( sPrefix+"vPGMNAME");
            AV7ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV127SelectedGAMObjectJSONIntName = cgiGet( sPrefix+"vSELECTEDGAMOBJECTJSONINTNAME");
            AV130SelectedHasViewPermissionStr = cgiGet( sPrefix+"vSELECTEDHASVIEWPERMISSIONSTR");
            AV129SelectedHasModifyPermissionStr = cgiGet( sPrefix+"vSELECTEDHASMODIFYPERMISSIONSTR");
            AV108IncludeGAMObjectsJSONIntName = cgiGet( sPrefix+"vINCLUDEGAMOBJECTSJSONINTNAME");
            AV107KBObjectNameIntName = cgiGet( sPrefix+"vKBOBJECTNAMEINTNAME");
            AV114KBObjectTypeIntName = cgiGet( sPrefix+"vKBOBJECTTYPEINTNAME");
            // Paging position, end flag and page size are restored here so paging events continue
            // from where the last render stopped.
            AV134GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV13CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
            AV12CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_panel1_Layout = cgiGet( sPrefix+"GXUI_PANEL1_Layout");
            Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
            Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
            Gxui_panel1_Cls = cgiGet( sPrefix+"GXUI_PANEL1_Cls");
            Gxui_panel1_Frame = cgiGet( sPrefix+"GXUI_PANEL1_Frame");
            Gxui_panel1_Border = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_PANEL1_Border"));
            Gxui_panel1_Autowidth = cgiGet( sPrefix+"GXUI_PANEL1_Autowidth");
            Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar");
            subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
            subGrid1_Defaultcolumnwidth = cgiGet( sPrefix+"GRID1_Defaultcolumnwidth");
            subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
            subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
            subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
            subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
            subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
            Gxui_panel1_Title = cgiGet( sPrefix+"GXUI_PANEL1_Title");
            // The grid's current row comes from the posted GRID1_ROW field. With 0, no row values
            // are read.
            nGXsfl_4_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
            edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
            edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
            edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
            if ( nGXsfl_4_idx > 0 )
            {
               AV123HasModifyPermissionStr = cgiGet( edtavHasmodifypermissionstr_Internalname);
               AV124HasViewPermissionStr = cgiGet( edtavHasviewpermissionstr_Internalname);
               AV92GAMObjectJSON = cgiGet( edtavGamobjectjson_Internalname);
               AV32Icon = cgiGet( edtavIcon_Internalname);
               AV90Name = cgiGet( edtavName_Internalname);
               AV73ViewPermission = cgiGet( edtavViewpermission_Internalname);
               AV74ModifyPermission = cgiGet( edtavModifypermission_Internalname);
            }
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            // Not a post-back, so there is no saved state to read.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E112T2 */
         E112T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, bracketed by trace calls. S112 sets paging defaults and hides helpers, and
      /// S122 disables the column menus. Each subroutine call is followed by a returnInSub check
      /// that ends this routine early when the flag is set.
      /// </summary>
      protected void E112T2( )
      {
         /* Start Routine */
         new trace(context).execute( AV133Pgmname, "Start", "Start") ;
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         // The include list starts as an empty JSON array. E132T2 parses it and may append the
         // selected object to it.
         AV103IncludeGAMObjectsJSON = "[]";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103IncludeGAMObjectsJSON", AV103IncludeGAMObjectsJSON);
         // Stores the helper control's id, which RenderHtmlCloseForm2T2 sends as the
         // vINCLUDEGAMOBJECTSJSONINTNAME hidden field.
         AV108IncludeGAMObjectsJSONIntName = edtavIncludegamobjectsjson_Internalname;
         new trace(context).execute( AV133Pgmname, "Start", "End") ;
      }

      /// <summary>
      /// Hides the current-page and max-pages edits while keeping the current-page id. It sets 30
      /// rows per page starting at page 1. subGrid1_Rows is set from the same value, so the grid
      /// window in E132T2 matches the paging figures.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZEATTRIBUTES' Routine */
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentpage_Visible), 5, 0));
         AV13CurrentPageInternalName = edtavCurrentpage_Internalname;
         edtavMaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMaxpages_Visible), 5, 0));
         AV61RowsPerPage = 30;
         AV11CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11CurrentPage", StringUtil.LTrimStr( (decimal)(AV11CurrentPage), 4, 0));
         AV12CurrentPageClient = 1;
         subGrid1_Rows = AV61RowsPerPage;
      }

      /// <summary>
      /// BoolToStr(true) marks the header menus of the four visible columns as disabled. These
      /// strings become the MenuDisabled column properties in WB2T0 and sendrow_42.
      /// </summary>
      protected void S122( )
      {
         /* 'UPDATEMENUDEFINITIONS' Routine */
         edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
         edtavName_Menudisabled = StringUtil.BoolToStr( true);
         edtavViewpermission_Menudisabled = StringUtil.BoolToStr( true);
         edtavModifypermission_Menudisabled = StringUtil.BoolToStr( true);
      }

      /// <summary>
      /// Refresh routine. It reads the current meta id from the query context, hides the helper
      /// edits, and rebuilds the toolbar before S132 and S142 adjust the toolbar and texts.
      /// </summary>
      protected void E122T2( )
      {
         /* Refresh Routine */
         new trace(context).execute( AV133Pgmname, "Refresh", "Start") ;
         // The GXt_ temporary stages the out argument. The meta id taken from the context scopes
         // the permission lookups in E132T2.
         GXt_SdtGXqueryContext1 = AV122GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV122GXqueryContext = GXt_SdtGXqueryContext1;
         AV111MetaId = AV122GXqueryContext.gxTpr_Currentmetaid;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111MetaId", AV111MetaId);
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMetaid_Visible), 5, 0));
         // Each helper edit is hidden and its id kept in an *IntName variable that is written out
         // as a hidden field. S172 uses AV127SelectedGAMObjectJSONIntName to address the
         // selected-object edit.
         AV114KBObjectTypeIntName = edtavKbobjecttype_Internalname;
         edtavKbobjecttype_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavKbobjecttype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbobjecttype_Visible), 5, 0));
         AV107KBObjectNameIntName = edtavKbobjectname_Internalname;
         edtavKbobjectname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavKbobjectname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbobjectname_Visible), 5, 0));
         edtavSelectedgamobjectjsonserver_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSelectedgamobjectjsonserver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSelectedgamobjectjsonserver_Visible), 5, 0));
         AV127SelectedGAMObjectJSONIntName = edtavSelectedgamobjectjsonserver_Internalname;
         edtavIncludegamobjectsjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavIncludegamobjectsjson_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIncludegamobjectsjson_Visible), 5, 0));
         // Names are displayed but not editable.
         edtavName_Enabled = 0;
         GXt_SdtgxuiToolbar2 = AV30gxuiToolbar;
         new sharingtoolbar(context ).execute( out  GXt_SdtgxuiToolbar2) ;
         AV30gxuiToolbar = GXt_SdtgxuiToolbar2;
         // The toolbar returned by sharingtoolbar is the one S132 edits and sends to the panel.
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         new trace(context).execute( AV133Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Finds the button whose Id is "Insert". If several match, the last one wins; if none
      /// matches, AV26gxuiButtonInsert keeps its previous object. Text and tooltip are localized
      /// and assigned. The toolbar is pushed to the panel through ChangeToolbar, and the panel
      /// title is set.
      /// </summary>
      protected void S132( )
      {
         /* 'UPDATETOOLBAR' Routine */
         AV24gxuiButtonCol = AV30gxuiToolbar.gxTpr_Buttons;
         AV134GXV1 = 1;
         while ( AV134GXV1 <= AV24gxuiButtonCol.Count )
         {
            AV76gxuiButton = ((SdtgxuiButton)AV24gxuiButtonCol.Item(AV134GXV1));
            if ( StringUtil.StrCmp(AV76gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV26gxuiButtonInsert = AV76gxuiButton;
            }
            AV134GXV1 = (int)(AV134GXV1+1);
         }
         AV26gxuiButtonInsert.gxTpr_Text = context.GetMessage( "Insert", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26gxuiButtonInsert", AV26gxuiButtonInsert);
         AV26gxuiButtonInsert.gxTpr_Tooltip = AV26gxuiButtonInsert.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26gxuiButtonInsert", AV26gxuiButtonInsert);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV30gxuiToolbar});
         Gxui_panel1_Title = context.GetMessage( "Users or roles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panel1_Internalname, "Title", Gxui_panel1_Title);
      }

      /// <summary>
      /// Localized column titles and pager texts, replacing the defaults from
      /// initialize_properties.
      /// </summary>
      protected void S142( )
      {
         /* 'UPDATEUITEXTS' Routine */
         edtavName_Title = context.GetMessage( "Name", "");
         edtavViewpermission_Title = context.GetMessage( "View", "");
         edtavModifypermission_Title = context.GetMessage( "Modify", "");
         subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
         subGrid1_Firsttext = context.GetMessage( "First page", "");
         subGrid1_Previoustext = context.GetMessage( "Previous page", "");
         subGrid1_Nexttext = context.GetMessage( "Next page", "");
         subGrid1_Lasttext = context.GetMessage( "Last page", "");
      }

      /// <summary>
      /// Asks the dispatcher control to refresh Grid1.
      /// </summary>
      protected void S1971( )
      {
         /* 'REFRESHGRIDNOW' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
      }

      /// <summary>
      /// Load routine. It merges a pending selected object into the include list, fetches the users
      /// and roles for the object, and computes the paging window. Within that window it checks
      /// view and modify permission for each entry, chooses icons, and writes rows through
      /// sendrow_42. If the fetch returns errors, they are shown as a popup and no rows are
      /// written.
      /// </summary>
      protected void E132T2( )
      {
         /* Load Routine */
         new trace(context).execute( AV133Pgmname, "Load", "Start") ;
         // Rebuilds the include list from its JSON. With the start value "[]" the list is empty.
         AV98IncludeGAMObjects.FromJSonString(AV103IncludeGAMObjectsJSON);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103IncludeGAMObjectsJSON", AV103IncludeGAMObjectsJSON);
         // A non-empty selected-object JSON, placed in the hidden server edit through S172's
         // SetVariable, is appended to the include list and the JSON is regenerated. The server
         // field is then cleared so the same object is not appended again on the next load.
         if ( StringUtil.StrCmp(AV126SelectedGAMObjectJSONServer, "") != 0 )
         {
            AV125SelectedGAMObject.FromJSonString(AV126SelectedGAMObjectJSONServer);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV126SelectedGAMObjectJSONServer", AV126SelectedGAMObjectJSONServer);
            AV98IncludeGAMObjects.Add(AV125SelectedGAMObject, 0);
            AV103IncludeGAMObjectsJSON = AV98IncludeGAMObjects.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103IncludeGAMObjectsJSON", AV103IncludeGAMObjectsJSON);
            AV126SelectedGAMObjectJSONServer = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV126SelectedGAMObjectJSONServer", AV126SelectedGAMObjectJSONServer);
         }
         GXt_objcol_SdtGXqueryError3 = AV121GXqueryErrors;
         // Fetches users and roles with permissions over the object, using this meta id, the type
         // and name, and the include list. Errors come back in a separate collection staged
         // through a GXt_ temporary.
         new getgamobjectswithpermissionsoverkbobject(context ).execute(  AV111MetaId,  AV113KBObjectType,  AV104KBObjectName,  "",  true,  AV98IncludeGAMObjects, out  AV110GAMObjects, out  GXt_objcol_SdtGXqueryError3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111MetaId", AV111MetaId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
         AV121GXqueryErrors = GXt_objcol_SdtGXqueryError3;
         if ( AV121GXqueryErrors.Count == 0 )
         {
            // calculatepagingparameters turns the object count, the rows per page and the current
            // page into start and end indexes and a page count. The current page is passed by ref,
            // so it may come back changed and is echoed to the client.
            new calculatepagingparameters(context ).execute(  (short)(AV110GAMObjects.Count),  AV61RowsPerPage, ref  AV11CurrentPage, out  AV43MaxPages, out  AV63StartIndex, out  AV84EndIndex) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110GAMObjects", AV110GAMObjects);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11CurrentPage", StringUtil.LTrimStr( (decimal)(AV11CurrentPage), 4, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43MaxPages", StringUtil.LTrimStr( (decimal)(AV43MaxPages), 4, 0));
            AV83i = (short)(AV63StartIndex);
            // Walks the index window. The inner check skips positions beyond the end of the
            // collection.
            while ( AV83i <= AV84EndIndex )
            {
               if ( AV83i <= AV110GAMObjects.Count )
               {
                  AV109GAMObject = ((SdtGAMObject)AV110GAMObjects.Item(AV83i));
                  AV92GAMObjectJSON = AV109GAMObject.ToJSonString(false);
                  AV90Name = AV109GAMObject.gxTpr_Name;
                  GXt_objcol_SdtGXqueryError3 = AV121GXqueryErrors;
                  // Two permission checks, for "View" and "Modify". Each overwrites
                  // AV121GXqueryErrors with its own error list, and the loop does not test these
                  // per-row lists.
                  new gamobjecthaspermissionoverkbobject(context ).execute(  AV111MetaId,  AV109GAMObject,  AV113KBObjectType,  AV104KBObjectName,  "View", out  AV94HasViewPermission, out  GXt_objcol_SdtGXqueryError3) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111MetaId", AV111MetaId);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
                  AV121GXqueryErrors = GXt_objcol_SdtGXqueryError3;
                  GXt_objcol_SdtGXqueryError3 = AV121GXqueryErrors;
                  new gamobjecthaspermissionoverkbobject(context ).execute(  AV111MetaId,  AV109GAMObject,  AV113KBObjectType,  AV104KBObjectName,  "Modify", out  AV95HasModifyPermission, out  GXt_objcol_SdtGXqueryError3) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111MetaId", AV111MetaId);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
                  AV121GXqueryErrors = GXt_objcol_SdtGXqueryError3;
                  // The literal strings "True" and "False" fill the hidden per-row columns. The
                  // image columns get one of two theme images depending on the flag, both as a
                  // converted URL and as a *_GXI URL. sendrow_42 falls back to the *_GXI URL when
                  // the converted path is empty.
                  AV124HasViewPermissionStr = (AV94HasViewPermission ? "True" : "False");
                  AV123HasModifyPermissionStr = (AV95HasModifyPermission ? "True" : "False");
                  AV73ViewPermission = (AV94HasViewPermission ? context.convertURL( context.GetImagePath( "e174eaaa-c20d-4982-8792-2d84682048dd", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "b78da959-78b5-4004-a135-2d0ea2393c26", "", context.GetTheme( ))));
                  AV135Viewpermission_GXI = GXDbFile.PathToUrl( (AV94HasViewPermission ? context.convertURL( context.GetImagePath( "e174eaaa-c20d-4982-8792-2d84682048dd", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "b78da959-78b5-4004-a135-2d0ea2393c26", "", context.GetTheme( )))));
                  AV74ModifyPermission = (AV95HasModifyPermission ? context.convertURL( context.GetImagePath( "e174eaaa-c20d-4982-8792-2d84682048dd", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "b78da959-78b5-4004-a135-2d0ea2393c26", "", context.GetTheme( ))));
                  AV136Modifypermission_GXI = GXDbFile.PathToUrl( (AV95HasModifyPermission ? context.convertURL( context.GetImagePath( "e174eaaa-c20d-4982-8792-2d84682048dd", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "b78da959-78b5-4004-a135-2d0ea2393c26", "", context.GetTheme( )))));
                  // Users get an icon from their user type and external flag. Other object types
                  // get one fixed theme image, with its _GXI URL kept as well.
                  if ( StringUtil.StrCmp(AV109GAMObject.gxTpr_Type, "User") == 0 )
                  {
                     GXt_char4 = AV120UserType;
                     new getusertype(context ).execute(  AV109GAMObject.gxTpr_Guid, out  GXt_char4) ;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV109GAMObject", AV109GAMObject);
                     AV120UserType = GXt_char4;
                     GXt_char4 = AV32Icon;
                     new getusericon(context ).execute(  AV109GAMObject.gxTpr_Isexternal,  AV120UserType, out  GXt_char4) ;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV109GAMObject", AV109GAMObject);
                     AV32Icon = GXt_char4;
                  }
                  else
                  {
                     AV32Icon = context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( ));
                     AV137Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( )));
                  }
                  // Window test. A row is written in last-page mode, when paging is off, or when
                  // the running record counter lies in [first, first + page size). With first 0
                  // and 30 per page, records 0 to 29 are written, and record 30 resets GRID1_nEOF
                  // to 0, which lets subgrid1_nextpage advance.
                  if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
                  {
                     sendrow_42( ) ;
                     GRID1_nEOF = 1;
                     // In last-page mode the first-record position moves each time the counter is
                     // a multiple of the page size. For example, over 75 records it moves at 0, 30
                     // and 60, ending at 60.
                     if ( ( subGrid1_Islastpage == 1 ) && ( ((int)((GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( )))) == 0 ) )
                     {
                        GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
                     }
                  }
                  if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
                  {
                     GRID1_nEOF = 0;
                  }
                  GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
               }
               AV83i = (short)(AV83i+1);
            }
         }
         else
         {
            // Fetch errors are joined into one message and shown through the error popup in S152.
            GXt_char4 = "";
            new gxqueryerrorstostring(context ).execute(  AV121GXqueryErrors, out  GXt_char4) ;
            AV44MessageInfo.gxTpr_Message = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
            S152 ();
            if (returnInSub) return;
         }
         new trace(context).execute( AV133Pgmname, "Load", "End") ;
      }

      /// <summary>
      /// Opens the SelectGAMObject popup through the dispatcher. Users and roles are both allowed,
      /// the program name is the caller, and the parameters travel as JSON inside
      /// PopupCommandEventInfo.
      /// </summary>
      protected void S182( )
      {
         /* 'TRIGGERCALLSELECTGAMOBJECT' Routine */
         AV56PopupCommandEventInfo.gxTpr_Target = "SelectGAMObject";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56PopupCommandEventInfo", AV56PopupCommandEventInfo);
         AV56PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56PopupCommandEventInfo", AV56PopupCommandEventInfo);
         AV93SelectGAMObjectPopupParameters.gxTpr_Caller = AV133Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93SelectGAMObjectPopupParameters", AV93SelectGAMObjectPopupParameters);
         AV93SelectGAMObjectPopupParameters.gxTpr_Includeusers = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93SelectGAMObjectPopupParameters", AV93SelectGAMObjectPopupParameters);
         AV93SelectGAMObjectPopupParameters.gxTpr_Includeroles = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93SelectGAMObjectPopupParameters", AV93SelectGAMObjectPopupParameters);
         AV56PopupCommandEventInfo.gxTpr_Parameters = AV93SelectGAMObjectPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56PopupCommandEventInfo", AV56PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV56PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// Parses the selected object. With no error text it asks the dispatcher to refresh Grid1;
      /// otherwise the error text goes through S152.
      /// </summary>
      protected void S162( )
      {
         /* 'MANAGESELECTGAMOBJECT' Routine */
         AV109GAMObject.FromJSonString(AV128SelectedGAMObjectJSON);
         if ( StringUtil.StrCmp(AV22Error, "") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
         }
         else
         {
            AV44MessageInfo.gxTpr_Message = AV22Error;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Same as S162, but first writes the selected JSON into the hidden server edit named by
      /// AV127SelectedGAMObjectJSONIntName. The next load then finds it in
      /// AV126SelectedGAMObjectJSONServer and appends it to the include list.
      /// </summary>
      protected void S172( )
      {
         /* 'MANAGESELECTGAMOBJECTJSON' Routine */
         AV109GAMObject.FromJSonString(AV128SelectedGAMObjectJSON);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {(string)AV127SelectedGAMObjectJSONIntName,(string)AV128SelectedGAMObjectJSON});
         if ( StringUtil.StrCmp(AV22Error, "") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
         }
         else
         {
            AV44MessageInfo.gxTpr_Message = AV22Error;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Builds an error message popup: type "Error", id 2, and all four buttons switched off. The
      /// message info is wrapped in popup parameters, serialized to JSON and sent through the
      /// dispatcher's CallTracker. Each property change is also echoed to the client.
      /// </summary>
      protected void S152( )
      {
         /* 'TRIGGERCALLMESSAGE' Routine */
         AV44MessageInfo.gxTpr_Type = "Error";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
         AV44MessageInfo.gxTpr_Id = 2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
         AV44MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
         AV44MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
         AV44MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
         AV44MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44MessageInfo", AV44MessageInfo);
         AV56PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56PopupCommandEventInfo", AV56PopupCommandEventInfo);
         AV56PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56PopupCommandEventInfo", AV56PopupCommandEventInfo);
         AV45MessagePopupParameters.gxTpr_Messageinfo = AV44MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45MessagePopupParameters", AV45MessagePopupParameters);
         AV56PopupCommandEventInfo.gxTpr_Parameters = AV45MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56PopupCommandEventInfo", AV56PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV56PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// Parameter entry for a caller. Objects are created and initialized first, because
      /// initialize would otherwise reset the values assigned afterwards.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV113KBObjectType = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113KBObjectType", AV113KBObjectType);
         AV104KBObjectName = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
      }

      /// <summary>
      /// Render driven by a caller. It sets the theme at top level, resets properties and swaps in
      /// the local message list. It marks parameters as already obtained, switches to wrapped mode,
      /// and runs PA2T2, WS2T2 and WE2T2. It returns an empty string because the markup goes to the
      /// context output. Wrapped mode is switched off again and messages are saved under the
      /// prefix.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         if ( StringUtil.Len(sPrefix) == 0 )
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
         PA2T2( ) ;
         WS2T2( ) ;
         WE2T2( ) ;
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
      /// Stores the names of the controls supplying the parameters, unless the component was
      /// created from a URL. WCParametersSet later writes them as _CTRL fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV113KBObjectType = (string)getParm(obj,0);
         sCtrlAV104KBObjectName = (string)getParm(obj,1);
      }

      /// <summary>
      /// Rebuilds the full prefix from the parent and subfile prefixes, then prepares and reads the
      /// parameters back from hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA2T2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance under prefix plus subfile prefix. It runs INITWEB before
      /// start-up for a non-dynamic component, or otherwise only rebuilds the names. On a POST
      /// before the global start has run, parameters come from hidden fields; otherwise they come
      /// from obj[2] and obj[3].
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "sharinggrid");
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA2T2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV113KBObjectType = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113KBObjectType", AV113KBObjectType);
            AV104KBObjectName = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
         }
         wcpOAV113KBObjectType = cgiGet( sPrefix+"wcpOAV113KBObjectType");
         wcpOAV104KBObjectName = cgiGet( sPrefix+"wcpOAV104KBObjectName");
         // If the type or name differs from the values posted last time, for example name "A" then
         // "B", the component is marked just created. EVT2T2 then ignores posted events and
         // STRUP2T0 skips restoring state for it.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV113KBObjectType, wcpOAV113KBObjectType) != 0 ) || ( StringUtil.StrCmp(AV104KBObjectName, wcpOAV104KBObjectName) != 0 ) ) )
         {
            setjustcreated();
         }
         wcpOAV113KBObjectType = AV113KBObjectType;
         wcpOAV104KBObjectName = AV104KBObjectName;
      }

      /// <summary>
      /// When a _CTRL field names a control, the parameter is read from that control. Otherwise it
      /// is read from the _PARM hidden field.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Inputs. */
         sCtrlAV113KBObjectType = cgiGet( sPrefix+"AV113KBObjectType_CTRL");
         if ( StringUtil.Len(sCtrlAV113KBObjectType) > 0 )
         {
            AV113KBObjectType = cgiGet( sCtrlAV113KBObjectType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113KBObjectType", AV113KBObjectType);
         }
         else
         {
            AV113KBObjectType = cgiGet( sPrefix+"AV113KBObjectType_PARM");
         }
         sCtrlAV104KBObjectName = cgiGet( sPrefix+"AV104KBObjectName_CTRL");
         if ( StringUtil.Len(sCtrlAV104KBObjectName) > 0 )
         {
            AV104KBObjectName = cgiGet( sCtrlAV104KBObjectName);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104KBObjectName", AV104KBObjectName);
         }
         else
         {
            AV104KBObjectName = cgiGet( sPrefix+"AV104KBObjectName_PARM");
         }
      }

      /// <summary>
      /// Event pass for an embedded instance. nDraw 0 makes START2T2 leave start-up to EVT2T2. sEvt
      /// is set from the caller, because only top level reads _EventName itself. Messages are kept
      /// in the local list and saved under the prefix.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA2T2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS2T2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Runs the start pass only if start-up has not happened yet.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Start pass with nDraw 1, so START2T2 runs STRUP2T0 for the prefixed instance before
      /// events.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS2T2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the _PARM and _CTRL hidden fields that WCParametersGet reads on the next post. A
      /// _CTRL field is written only when a control name is known.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Send Parameters to Void */
         GxWebStd.gx_hidden_field( context, sPrefix+"AV113KBObjectType_PARM", StringUtil.RTrim( AV113KBObjectType));
         if ( StringUtil.Len(StringUtil.RTrim( sCtrlAV113KBObjectType)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV113KBObjectType_CTRL", StringUtil.RTrim( sCtrlAV113KBObjectType));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV104KBObjectName_PARM", StringUtil.RTrim( AV104KBObjectName));
         if ( StringUtil.Len(StringUtil.RTrim( sCtrlAV104KBObjectName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV104KBObjectName_CTRL", StringUtil.RTrim( sCtrlAV104KBObjectName));
         }
      }

      /// <summary>
      /// Draw pass. It starts the component if needed, writes the parameter fields, refreshes and
      /// closes through WE2T2, then flushes output and saves messages.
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
         WE2T2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a posted variable by name. A leading '&amp;' is dropped and the rest uppercased. For
      /// example, "&amp;MetaId" reads prefix plus "vMETAID".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         String sCtrlInput = StringUtil.Substring( sGXControl, 1, 1);
         if ( StringUtil.StrCmp(sCtrlInput, "&") == 0 )
         {
            sCtrlInput = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl) - 1);
         }
         else
         {
            sCtrlInput = sGXControl;
         }
         return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlInput))) ;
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
      /// Adds the stylesheets and the theme stylesheet, then registers each script source listed on
      /// the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/" + "ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/" + "ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/" + "ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+"19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+"201492619154353");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Script includes for the component, its grid and its user controls.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("sharinggrid.js", "?"+"201492619154356");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
      }

      /// <summary>
      /// Writes one grid row from the current row variables. It calls WB2T0 first, so the header
      /// exists before the first row. A row is added only when paging is off or the index is within
      /// the page size. Cells follow the column order of WB2T0. Afterwards the index advances and
      /// the per-row names are rebuilt for the next row.
      /// </summary>
      protected void sendrow_42( )
      {
         WB2T0( ) ;
         if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_4_idx <= subGrid1_Recordsperpage( ) * 1 ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // Row class by Backcolorstyle: 0 gives "GridOdd", 1 gives "GridUniform" with the
            // common colour, and 2 gives "GridOdd" with Backstyle 1. Style 3 alternates by index
            // parity, so index 2 gives "GridEven" and index 3 gives "GridOdd".
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = 0;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               subGrid1_Backstyle = 1;
               if ( ((int)((nGXsfl_4_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // In wrapped mode the row and cell tags are written directly, with the padded index as
            // the gxrow attribute.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_4_idx+"\">") ;
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Div Control */
            TempTags = " " + ((edtavHasmodifypermissionstr_Enabled!=0)&&(edtavHasmodifypermissionstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 5,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',4)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHasmodifypermissionstr_Internalname,StringUtil.RTrim( AV123HasModifyPermissionStr),(string)"",TempTags+((edtavHasmodifypermissionstr_Enabled!=0)&&(edtavHasmodifypermissionstr_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavHasmodifypermissionstr_Enabled!=0)&&(edtavHasmodifypermissionstr_Visible!=0) ? " onblur=\";gx.evt.onblur(5);\"" : " "),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",edtavHasmodifypermissionstr_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,edtavHasmodifypermissionstr_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)1,(short)-1,(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Div Control */
            TempTags = " " + ((edtavHasviewpermissionstr_Enabled!=0)&&(edtavHasviewpermissionstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 6,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',4)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHasviewpermissionstr_Internalname,StringUtil.RTrim( AV124HasViewPermissionStr),(string)"",TempTags+((edtavHasviewpermissionstr_Enabled!=0)&&(edtavHasviewpermissionstr_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavHasviewpermissionstr_Enabled!=0)&&(edtavHasviewpermissionstr_Visible!=0) ? " onblur=\";gx.evt.onblur(6);\"" : " "),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",edtavHasviewpermissionstr_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,edtavHasviewpermissionstr_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)1,(short)-1,(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Div Control */
            TempTags = " " + ((edtavGamobjectjson_Enabled!=0)&&(edtavGamobjectjson_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 7,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',4)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGamobjectjson_Internalname,StringUtil.RTrim( AV92GAMObjectJSON),(string)"",TempTags+((edtavGamobjectjson_Enabled!=0)&&(edtavGamobjectjson_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGamobjectjson_Enabled!=0)&&(edtavGamobjectjson_Visible!=0) ? " onblur=\";gx.evt.onblur(7);\"" : " "),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",edtavGamobjectjson_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,edtavGamobjectjson_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)1,(short)-1,(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The bitmap uses the converted path when it is set and the _GXI URL otherwise. IsBlob
            // is true when the path is set or when both values are empty.
            AV32Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV32Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV137Icon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV32Icon)));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavIcon_Internalname,(string)(String.IsNullOrEmpty(StringUtil.RTrim( AV32Icon)) ? AV137Icon_GXI : context.PathToRelativeUrl( AV32Icon)),(string)"",(string)"",(string)"",(string)context.GetTheme( ),(short)-1,(short)0,(string)"",(string)"",(short)0,(short)1,(short)26,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"''",(string)"",(short)1,(bool)AV32Icon_IsBlob,(bool)false});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Div Control */
            TempTags = " " + ((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',4)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavName_Internalname,StringUtil.RTrim( AV90Name),(string)"",TempTags+((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onblur=\";gx.evt.onblur(9);\"" : " "),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",edtavName_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,edtavName_Enabled,(short)1,(string)"text",(string)"",(short)250,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavName_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Static Bitmap Variable */
            TempTags = " " + ((edtavViewpermission_Enabled!=0)&&(edtavViewpermission_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'',4)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            AV73ViewPermission_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV73ViewPermission)) && String.IsNullOrEmpty(StringUtil.RTrim( AV135Viewpermission_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV73ViewPermission)));
            // The view and modify images bind client handlers e142t2_client and e152t2_client,
            // passing the prefix.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavViewpermission_Internalname,(string)(String.IsNullOrEmpty(StringUtil.RTrim( AV73ViewPermission)) ? AV135Viewpermission_GXI : context.PathToRelativeUrl( AV73ViewPermission)),(string)"",(string)"",(string)"",(string)context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"",(short)0,(short)1,(short)50,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)7,(string)edtavViewpermission_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+"e142t2_client"+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)TempTags+"",(string)"''",(string)"",(short)1,(bool)AV73ViewPermission_IsBlob,(bool)false});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavViewpermission_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Static Bitmap Variable */
            TempTags = " " + ((edtavModifypermission_Enabled!=0)&&(edtavModifypermission_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'',4)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            AV74ModifyPermission_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV74ModifyPermission)) && String.IsNullOrEmpty(StringUtil.RTrim( AV136Modifypermission_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV74ModifyPermission)));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavModifypermission_Internalname,(string)(String.IsNullOrEmpty(StringUtil.RTrim( AV74ModifyPermission)) ? AV136Modifypermission_GXI : context.PathToRelativeUrl( AV74ModifyPermission)),(string)"",(string)"",(string)"",(string)context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"",(short)0,(short)1,(short)50,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)7,(string)edtavModifypermission_Jsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+"e152t2_client"+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)TempTags+"",(string)"''",(string)"",(short)1,(bool)AV74ModifyPermission_IsBlob,(bool)false});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavModifypermission_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            Grid1Container.AddRow(Grid1Row);
            // Advances the row index. In last-page mode it returns to 1 after the page size, for
            // example from 30 to 1 at 30 rows per page.
            nGXsfl_4_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_4_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_4_idx+1));
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
            edtavHasmodifypermissionstr_Internalname = sPrefix+"vHASMODIFYPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavHasviewpermissionstr_Internalname = sPrefix+"vHASVIEWPERMISSIONSTR_"+sGXsfl_4_idx;
            edtavGamobjectjson_Internalname = sPrefix+"vGAMOBJECTJSON_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_4_idx;
            edtavViewpermission_Internalname = sPrefix+"vVIEWPERMISSION_"+sGXsfl_4_idx;
            edtavModifypermission_Internalname = sPrefix+"vMODIFYPERMISSION_"+sGXsfl_4_idx;
         }
      }

      /// <summary>
      /// Builds the prefixed ids of the non-row controls, the form and the grid. It must run again
      /// after sPrefix changes.
      /// </summary>
      protected void init_default_properties( )
      {
         Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
         edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
         edtavSelectedgamobjectjsonserver_Internalname = sPrefix+"vSELECTEDGAMOBJECTJSONSERVER";
         edtavIncludegamobjectsjson_Internalname = sPrefix+"vINCLUDEGAMOBJECTSJSON";
         edtavKbobjectname_Internalname = sPrefix+"vKBOBJECTNAME";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         edtavKbobjecttype_Internalname = sPrefix+"vKBOBJECTTYPE";
         Form.Internalname = sPrefix+"FORM";
         subGrid1_Internalname = sPrefix+"GRID1";
      }

      /// <summary>
      /// Resets display defaults. Helper edits start visible here, but S112 and E122T2 hide them.
      /// The hidden string columns start invisible, column menus start enabled ("0") until S122,
      /// and subGrid1_Rows stays 0 until S112 sets 30.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavModifypermission_Jsonclick = "";
         edtavModifypermission_Visible = -1;
         edtavModifypermission_Enabled = 1;
         edtavViewpermission_Jsonclick = "";
         edtavViewpermission_Visible = -1;
         edtavViewpermission_Enabled = 1;
         edtavName_Jsonclick = "";
         edtavName_Visible = -1;
         edtavGamobjectjson_Jsonclick = "";
         edtavGamobjectjson_Visible = 0;
         edtavHasviewpermissionstr_Jsonclick = "";
         edtavHasviewpermissionstr_Visible = 0;
         edtavHasmodifypermissionstr_Jsonclick = "";
         edtavHasmodifypermissionstr_Visible = 0;
         edtavKbobjecttype_Jsonclick = "";
         edtavKbobjecttype_Visible = 1;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         edtavKbobjectname_Jsonclick = "";
         edtavKbobjectname_Visible = 1;
         edtavIncludegamobjectsjson_Jsonclick = "";
         edtavIncludegamobjectsjson_Visible = 1;
         edtavSelectedgamobjectjsonserver_Jsonclick = "";
         edtavSelectedgamobjectjsonserver_Visible = 1;
         edtavMaxpages_Jsonclick = "";
         edtavMaxpages_Visible = 1;
         edtavCurrentpage_Jsonclick = "";
         edtavCurrentpage_Visible = 1;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Hoveringcolor = (int)(0xC0C0);
         subGrid1_Allowhovering = -1;
         subGrid1_Selectioncolor = (int)(0x80FFFF);
         subGrid1_Allowselection = 1;
         edtavModifypermission_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavViewpermission_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavName_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavName_Enabled = 1;
         edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavGamobjectjson_Enabled = 1;
         edtavHasviewpermissionstr_Enabled = 1;
         edtavHasmodifypermissionstr_Enabled = 1;
         edtavModifypermission_Title = context.GetMessage( "Modify Permission", "");
         edtavViewpermission_Title = context.GetMessage( "View Permission", "");
         edtavName_Title = context.GetMessage( "Name", "");
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Refreshtext = "Refresh";
         subGrid1_Previoustext = "Previous Page";
         subGrid1_Nexttext = "Next Page";
         subGrid1_Lasttext = "Last Page";
         subGrid1_Firsttext = "First Page";
         subGrid1_Defaultcolumnwidth = StringUtil.LTrim( StringUtil.Str( 300, 3, 0));
         subGrid1_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
         Gxui_panel1_Usetoolbar = "true";
         Gxui_panel1_Autowidth = "false";
         Gxui_panel1_Border = Convert.ToBoolean( 0);
         Gxui_panel1_Frame = "true";
         Gxui_panel1_Cls = "x-portlet";
         Gxui_panel1_Title = context.GetMessage( "Share with users", "");
         Gxui_panel1_Layout = "fit";
         subGrid1_Rows = 0;
      }

      /// <summary>
      /// Flushes buffered output and closes open cursors. Connections are closed only when IsMain,
      /// meaning this instance created its own context.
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
      /// Allocates the strings, SDTs, collections, grid objects and message lists that the event
      /// routines use directly. It then applies the same formula values that webExecute and
      /// STRUP2T0 set.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV113KBObjectType = "";
         wcpOAV104KBObjectName = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV133Pgmname = "";
         AV30gxuiToolbar = new SdtgxuiToolbar(context);
         AV126SelectedGAMObjectJSONServer = "";
         AV56PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV45MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV44MessageInfo = new SdtMessageInfo(context);
         AV74ModifyPermission = "";
         AV73ViewPermission = "";
         AV110GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV111MetaId = "";
         AV125SelectedGAMObject = new SdtGAMObject(context);
         AV103IncludeGAMObjectsJSON = "";
         AV98IncludeGAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         sDynURL = "";
         FormProcess = "";
         AV96QueryOrFolderPermission = "";
         AV22Error = "";
         AV128SelectedGAMObjectJSON = "";
         AV109GAMObject = new SdtGAMObject(context);
         AV7ClientSide = "";
         AV91AfterSelectGAMObjectEventInfo = new SdtAfterSelectGAMObjectEventInfo(context);
         AV127SelectedGAMObjectJSONIntName = "";
         AV130SelectedHasViewPermissionStr = "";
         AV129SelectedHasModifyPermissionStr = "";
         AV93SelectGAMObjectPopupParameters = new SdtSelectGAMObjectPopupParameters(context);
         AV108IncludeGAMObjectsJSONIntName = "";
         AV107KBObjectNameIntName = "";
         AV114KBObjectTypeIntName = "";
         AV106AfterSharingChangeEventInfo = new SdtAfterSharingChangeEventInfo(context);
         AV26gxuiButtonInsert = new SdtgxuiButton(context);
         AV76gxuiButton = new SdtgxuiButton(context);
         AV24gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV55OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV68UserPreferences = new SdtUserPreferencesSDT(context);
         AV69UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV13CurrentPageInternalName = "";
         GX_FocusControl = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         AV123HasModifyPermissionStr = "";
         AV124HasViewPermissionStr = "";
         AV92GAMObjectJSON = "";
         AV32Icon = "";
         AV90Name = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavHasmodifypermissionstr_Internalname = "";
         edtavHasviewpermissionstr_Internalname = "";
         edtavGamobjectjson_Internalname = "";
         edtavIcon_Internalname = "";
         edtavName_Internalname = "";
         edtavViewpermission_Internalname = "";
         edtavModifypermission_Internalname = "";
         GXKey = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         AV122GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         GXt_SdtgxuiToolbar2 = new SdtgxuiToolbar(context);
         AV121GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV135Viewpermission_GXI = "";
         AV136Modifypermission_GXI = "";
         AV120UserType = "";
         AV137Icon_GXI = "";
         GXt_char4 = "";
         sCtrlAV113KBObjectType = "";
         sCtrlAV104KBObjectName = "";
         Grid1Row = new GXWebRow();
         ROClassString = "";
         /* GeneXus formulas. */
         AV133Pgmname = "SharingGrid";
         context.Gx_err = 0;
         edtavHasmodifypermissionstr_Enabled = 0;
         edtavHasviewpermissionstr_Enabled = 0;
         edtavGamobjectjson_Enabled = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse so INITWEB does not parse URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed Ajax validation; webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when loaded through the "dyncomponent" Ajax command; webExecute throws when it is 0.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Rows rendered in the last pass, round-tripped through a hidden field.
      /// </summary>
      private short nRC_Grid1 ;
      private short AV11CurrentPage ;
      private short AV61RowsPerPage ;
      private short initialized ;
      /// <summary>
      /// 1 when no record past the current page was seen, 0 when more data exists.
      /// </summary>
      private short GRID1_nEOF ;
      private short AV12CurrentPageClient ;
      /// <summary>
      /// Rows per page; 0 switches paging off.
      /// </summary>
      private short subGrid1_Rows ;
      /// <summary>
      /// Set to 4 by RF2T2 so WB2T0 closes the grid.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short AV43MaxPages ;
      /// <summary>
      /// 1 during a draw pass, 0 during componentprocess.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// Set by STRUP2T0 so start-up runs once.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Set by PA2T2 so preparation runs once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV63StartIndex ;
      private short AV84EndIndex ;
      private short AV83i ;
      private short nGXWrapped ;
      /// <summary>
      /// One-based cursor of the next grid row to write.
      /// </summary>
      private short nGXsfl_4_idx=1 ;
      private short subGrid1_Backstyle ;
      private int Grid1_PageSize4 ;
      private int edtavHasmodifypermissionstr_Enabled ;
      private int edtavHasviewpermissionstr_Enabled ;
      private int edtavGamobjectjson_Enabled ;
      /// <summary>
      /// Zero-based record offset of the first row on the page.
      /// </summary>
      private int GRID1_nFirstRecordOnPage ;
      private int AV134GXV1 ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int edtavName_Enabled ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavCurrentpage_Visible ;
      private int edtavMaxpages_Visible ;
      private int edtavSelectedgamobjectjsonserver_Visible ;
      private int edtavIncludegamobjectsjson_Visible ;
      private int edtavKbobjectname_Visible ;
      private int edtavMetaid_Visible ;
      private int edtavKbobjecttype_Visible ;
      /// <summary>
      /// 1 after subgrid1_lastpage.
      /// </summary>
      private int subGrid1_Islastpage ;
      /// <summary>
      /// Running record counter compared against the page window in E132T2.
      /// </summary>
      private int GRID1_nCurrentRecord ;
      /// <summary>
      /// Set to 1 after RF2T2's single retry from the first page.
      /// </summary>
      private int GRID1_nGridOutOfScope ;
      private int GRID1_nRecordCount ;
      private int idxLst ;
      private int subGrid1_Backcolor;
      private int edtavHasmodifypermissionstr_Visible;
      private int edtavHasviewpermissionstr_Visible;
      private int edtavGamobjectjson_Visible;
      private int edtavName_Visible;
      private int edtavViewpermission_Enabled;
      private int edtavViewpermission_Visible;
      private int edtavModifypermission_Enabled;
      private int edtavModifypermission_Visible;
      private string AV113KBObjectType ;
      private string AV104KBObjectName ;
      /// <summary>
      /// Parameter values from the previous request, compared in componentprepare.
      /// </summary>
      private string wcpOAV113KBObjectType ;
      private string wcpOAV104KBObjectName ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix used in every control and hidden-field name.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_4_idx, used in per-row control names.
      /// </summary>
      private string sGXsfl_4_idx="0001" ;
      /// <summary>
      /// Column header menu flags as strings, from initialize_properties and S122.
      /// </summary>
      private string edtavModifypermission_Menudisabled ;
      private string edtavViewpermission_Menudisabled ;
      private string edtavName_Menudisabled ;
      private string edtavIcon_Menudisabled ;
      private string AV133Pgmname ;
      private string AV126SelectedGAMObjectJSONServer ;
      private string AV111MetaId ;
      private string AV103IncludeGAMObjectsJSON ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV96QueryOrFolderPermission ;
      private string AV22Error ;
      private string AV128SelectedGAMObjectJSON ;
      private string AV7ClientSide ;
      /// <summary>
      /// Client ids of helper controls, sent as hidden fields so client code and S172 can address
      /// them.
      /// </summary>
      private string AV127SelectedGAMObjectJSONIntName ;
      private string AV130SelectedHasViewPermissionStr ;
      private string AV129SelectedHasModifyPermissionStr ;
      private string AV108IncludeGAMObjectsJSONIntName ;
      private string AV107KBObjectNameIntName ;
      private string AV114KBObjectTypeIntName ;
      private string AV13CurrentPageInternalName ;
      private string Gxui_panel1_Layout ;
      private string Gxui_panel1_Title ;
      private string Gxui_panel1_Cls ;
      private string Gxui_panel1_Frame ;
      private string Gxui_panel1_Autowidth ;
      private string Gxui_panel1_Usetoolbar ;
      private string subGrid1_Autoheight ;
      private string subGrid1_Defaultcolumnwidth ;
      private string subGrid1_Firsttext ;
      private string subGrid1_Lasttext ;
      private string subGrid1_Nexttext ;
      private string subGrid1_Previoustext ;
      private string subGrid1_Refreshtext ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string edtavName_Title ;
      private string edtavViewpermission_Title ;
      private string edtavModifypermission_Title ;
      private string AV123HasModifyPermissionStr ;
      private string AV124HasViewPermissionStr ;
      private string AV92GAMObjectJSON ;
      private string AV90Name ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavMaxpages_Internalname ;
      private string edtavMaxpages_Jsonclick ;
      private string edtavSelectedgamobjectjsonserver_Internalname ;
      private string edtavSelectedgamobjectjsonserver_Jsonclick ;
      private string edtavIncludegamobjectsjson_Internalname ;
      private string edtavIncludegamobjectsjson_Jsonclick ;
      private string edtavKbobjectname_Internalname ;
      private string edtavKbobjectname_Jsonclick ;
      private string edtavMetaid_Internalname ;
      private string edtavMetaid_Jsonclick ;
      private string edtavKbobjecttype_Internalname ;
      private string edtavKbobjecttype_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavHasmodifypermissionstr_Internalname ;
      private string edtavHasviewpermissionstr_Internalname ;
      private string edtavGamobjectjson_Internalname ;
      private string edtavIcon_Internalname ;
      private string edtavName_Internalname ;
      private string edtavViewpermission_Internalname ;
      private string edtavModifypermission_Internalname ;
      private string GXKey ;
      private string Gxui_panel1_Internalname ;
      private string AV120UserType ;
      private string GXt_char4 ;
      private string sCtrlAV113KBObjectType ;
      private string sCtrlAV104KBObjectName ;
      private string ROClassString ;
      private string edtavHasmodifypermissionstr_Jsonclick ;
      private string edtavHasviewpermissionstr_Jsonclick ;
      private string edtavGamobjectjson_Jsonclick ;
      private string edtavName_Jsonclick ;
      private string edtavViewpermission_Jsonclick ;
      private string edtavModifypermission_Jsonclick ;
      private string Dispatcher_Internalname ;
      private bool entryPointCalled ;
      private bool AV95HasModifyPermission ;
      private bool AV94HasViewPermission ;
      private bool Gxui_panel1_Border ;
      /// <summary>
      /// Set once the header part of WB2T0 has been written in this render.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by a failed numeric check in STRUP2T0; blocks event handlers.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Checked after each subroutine call to leave the calling routine early.
      /// </summary>
      private bool returnInSub ;
      private bool AV32Icon_IsBlob ;
      private bool AV73ViewPermission_IsBlob ;
      private bool AV74ModifyPermission_IsBlob ;
      /// <summary>
      /// URL forms of the icon and permission images, used when the converted path is empty.
      /// </summary>
      private string AV135Viewpermission_GXI ;
      private string AV136Modifypermission_GXI ;
      private string AV137Icon_GXI ;
      private string AV74ModifyPermission ;
      private string AV73ViewPermission ;
      private string AV32Icon ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// BackMsgLst holds the context's message list while LclMsgLst collects this component's
      /// messages.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Users and roles returned for the object, iterated by index in E132T2.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV110GAMObjects ;
      /// <summary>
      /// Objects to include in the fetch, rebuilt from JSON on each load.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV98IncludeGAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV121GXqueryErrors ;
      /// <summary>
      /// Temporary used to stage the error out argument of the called procedures.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError3 ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV24gxuiButtonCol ;
      private SdtAfterSelectGAMObjectEventInfo AV91AfterSelectGAMObjectEventInfo ;
      private SdtGAMObject AV125SelectedGAMObject ;
      private SdtGAMObject AV109GAMObject ;
      private SdtAfterSharingChangeEventInfo AV106AfterSharingChangeEventInfo ;
      private SdtGXqueryContext AV122GXqueryContext ;
      /// <summary>
      /// GXt_ temporaries stage out arguments before they are copied into the AV variables.
      /// </summary>
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtgxuiButton AV26gxuiButtonInsert ;
      private SdtgxuiButton AV76gxuiButton ;
      private SdtgxuiToolbar AV30gxuiToolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar2 ;
      private SdtMessageInfo AV44MessageInfo ;
      private SdtMessagePopupParameters AV45MessagePopupParameters ;
      private SdtUserPreferencesSDT AV55OldUserPreferences ;
      private SdtUserPreferencesSDT AV68UserPreferences ;
      private SdtPopupCommandEventInfo AV56PopupCommandEventInfo ;
      private SdtSelectGAMObjectPopupParameters AV93SelectGAMObjectPopupParameters ;
      private SdtUserPreferencesChangedEventInfo AV69UserPreferencesChangedEventInfo ;
   }

}
