/*
 * Serves a paged, filterable grid of attributes for one metadata id, either as its own request
 * handler or nested in a page under a component prefix. Each request first goes through INITWEB,
 * which answers Ajax commands such as new-row and grid-refresh directly. Other requests go through
 * PA0D2 for one-time setup and WS0D2, where STRUP0D0 runs the Start event and reads back the
 * posted state before EVT0D2 dispatches the posted event. Full rendering happens in WE0D2, and the
 * grid-refresh command calls RF0D2 directly: Refresh (E130D2) settles the metadata id and
 * contexts, then Load (E140D2) fetches attributes through the called procedures and emits rows
 * with sendrow_132. RenderHtmlCloseForm0D2 writes the state as hidden fields that STRUP0D0 reads
 * on the next POST, and procedure errors are shown in a popup opened through the dispatcher
 * control.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The component prefix sPrefix separates the two ways this class runs. When it is empty the
   /// object writes the whole HTML document, form tag and state itself. When it is set, every
   /// control id and hidden field name starts with the prefix, so several instances can share one
   /// page without their fields colliding.
   /// </summary>
   public class attributesgrid : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a standalone request: it creates its own context and loads the data stores
      /// itself. IsMain = true makes cleanup close the context's connections at the end of the
      /// request.
      /// </summary>
      public attributesgrid( )
      {
         context = new GeneXus.Application.GxContext();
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
         // The GXquery theme is applied only when the object is not nested under a component
         // prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Constructor used when another program passes in its context. The context and its
      /// connections belong to the caller, so IsMain = false keeps cleanup from closing them.
      /// </summary>
      public attributesgrid( GeneXus.Application.IGxContext context )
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
      /// Entry point for callers that run the component directly. The two parameters land in the
      /// same fields that the dyncomponent path and componentprepare fill, and webExecute then
      /// follows the normal request pipeline.
      /// </summary>
      public void execute( string aP0_ParentComponent ,
                           bool aP1_WorkWithCurrentMetadataOnly )
      {
         this.AV52ParentComponent = aP0_ParentComponent;
         this.AV79WorkWithCurrentMetadataOnly = aP1_WorkWithCurrentMetadataOnly;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the combo box and check box objects. It must run before initialize, which writes
      /// cmbavType.Enabled, and before any property method, so webExecute and setparameters call it
      /// first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavType = new GXCombobox();
         chkavTabisactive = new GXCheckbox();
         chkavDrilldownpopupvisible = new GXCheckbox();
         chkavWorkwithcurrentmetadataonly = new GXCheckbox();
      }

      /// <summary>
      /// Decides how the current HTTP request is served. For a top-level object that has not yet
      /// read its parameters, the first URL parameter is decrypted and compared with the Ajax
      /// command names. Each command reads further parameters in a fixed order, answers the request
      /// itself and returns early; anything else is treated as a normal page request. A failed Ajax
      /// validation sets GxWebError, which webExecute checks before rendering.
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
               // The raw value is kept because the last branch restores it when the parameter
               // turns out not to be an Ajax command.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // Dynamic call: the next parameter is forwarded to dyncall, and nothing else in
               // this object runs for the request.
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Dynamic component load. The parameters arrive as component prefix, subfile
                  // prefix, ParentComponent and WorkWithCurrentMetadataOnly, in that order. The
                  // object is then prepared, started and drawn inside one Ajax component response
                  // block.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // nDynComponent = 1 is what later stops webExecute from throwing its
                  // WebException when the request is not in Ajax call mode.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV52ParentComponent = GetNextPar( );
                  AV79WorkWithCurrentMetadataOnly = BooleanUtil.Val( GetNextPar( ));
                  // setjustcreated marks the instance as new. As a result, componentprepare takes
                  // its parameters from the array instead of the posted form, and STRUP0D0 does
                  // not read posted state.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV52ParentComponent,(bool)AV79WorkWithCurrentMetadataOnly});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // Ajax event: after validation, the next parameter replaces the command name and
                  // processing continues once INITWEB returns.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
               {
                  // New-row request: row count, starting row index, its four-digit text form and
                  // the prefix come first, followed by the three column menu flags. The client
                  // must send them in exactly this order, because each GetNextPar consumes the
                  // next parameter.
                  nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_13_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_13_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavDescription_Menudisabled = GetNextPar( );
                  edtavName_Menudisabled = GetNextPar( );
                  edtavIcon_Menudisabled = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Renders rows from the given index up to nRC_Grid1 and writes only the grid's
                  // JavaScript definition to the response.
                  gxnrGrid1_newrow( nRC_Grid1, nGXsfl_13_idx, sGXsfl_13_idx, sPrefix) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
               {
                  // Grid refresh request: the object has not been through PA0D2 in this mode. The
                  // standalone formulas, combo items and check box settings are therefore rebuilt
                  // here before the posted parameters are read.
                  AV83Pgmname = "AttributesGrid";
                  context.Gx_err = 0;
                  edtavNodeid_Enabled = 0;
                  cmbavType.Enabled = 0;
                  edtavData_Enabled = 0;
                  GXCCtl = "vTYPE_" + sGXsfl_13_idx;
                  cmbavType.Name = GXCCtl;
                  cmbavType.WebTags = "";
                  cmbavType.addItem("0", context.GetMessage( "Attribute", ""), 0);
                  cmbavType.addItem("1", context.GetMessage( "Query Element", ""), 0);
                  if ( cmbavType.ItemCount > 0 )
                  {
                     AV33Type = cmbavType.getValidValue(AV33Type);
                  }
                  chkavTabisactive.Name = "vTABISACTIVE";
                  chkavTabisactive.WebTags = "";
                  chkavTabisactive.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTabisactive_Internalname, "Caption", chkavTabisactive.Caption);
                  chkavTabisactive.CheckedValue = "false";
                  chkavDrilldownpopupvisible.Name = "vDRILLDOWNPOPUPVISIBLE";
                  chkavDrilldownpopupvisible.WebTags = "";
                  chkavDrilldownpopupvisible.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDrilldownpopupvisible_Internalname, "Caption", chkavDrilldownpopupvisible.Caption);
                  chkavDrilldownpopupvisible.CheckedValue = "false";
                  chkavWorkwithcurrentmetadataonly.Name = "vWORKWITHCURRENTMETADATAONLY";
                  chkavWorkwithcurrentmetadataonly.WebTags = "";
                  chkavWorkwithcurrentmetadataonly.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavWorkwithcurrentmetadataonly_Internalname, "Caption", chkavWorkwithcurrentmetadataonly.Caption);
                  chkavWorkwithcurrentmetadataonly.CheckedValue = "false";
                  // The refresh parameters follow in a fixed order: page size, three menu flags,
                  // WorkWithCurrentMetadataOnly, program name, the three popup and message SDTs,
                  // current page, rows per page, the error collection, AttNamesJSON, Filter, the
                  // GXquery context, MetaId and finally the prefix. Changing this list means
                  // changing the client call in the same way.
                  Grid1_PageSize13 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  edtavDescription_Menudisabled = GetNextPar( );
                  edtavName_Menudisabled = GetNextPar( );
                  edtavIcon_Menudisabled = GetNextPar( );
                  AV79WorkWithCurrentMetadataOnly = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV79WorkWithCurrentMetadataOnly));
                  // The posted program name replaces the constant assigned at the start of this
                  // branch.
                  AV83Pgmname = GetNextPar( );
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV69PopupCommandEventInfoServer);
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV68MessagePopupParameters);
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV66MessageInfo);
                  AV44CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44CurrentPage", StringUtil.LTrimStr( (decimal)(AV44CurrentPage), 4, 0));
                  AV46RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV64GXqueryErrors);
                  AV9AttNamesJSON = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9AttNamesJSON", AV9AttNamesJSON);
                  AV18Filter = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18Filter", AV18Filter);
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV63GXqueryContext);
                  AV54MetaId = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
                  // The prefix comes last. init_default_properties must follow it because every
                  // control name it builds starts with sPrefix.
                  sPrefix = GetNextPar( );
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Runs Refresh and Load and answers with the JSON response; no page markup is
                  // rendered on this path.
                  gxgrGrid1_refresh( Grid1_PageSize13, AV79WorkWithCurrentMetadataOnly, AV83Pgmname, AV69PopupCommandEventInfoServer, AV68MessagePopupParameters, AV66MessageInfo, AV44CurrentPage, AV46RowsPerPage, AV64GXqueryErrors, AV9AttNamesJSON, AV18Filter, AV63GXqueryContext, AV54MetaId, sPrefix) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter means a normal request; the decrypted value is
                  // discarded in favour of the raw one kept earlier.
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
      /// Requests for this component pass through integrated security at the low level, and the
      /// permission name is empty.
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
      /// Request pipeline for a top-level call. It does one-time object creation, then request
      /// dispatch in INITWEB. Unless INITWEB answered an Ajax call, PA0D2 runs per-object setup and
      /// WS0D2 runs Start and the posted events. The refresh, load and closing render happen in
      /// WE0D2, which componentdraw and getresponse call; this method does not.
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
            PA0D2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               /* GeneXus formulas */
               AV83Pgmname = "AttributesGrid";
               context.Gx_err = 0;
               // NodeId, Type and Data stay read-only on every path: initialize, STRUP0D0 and the
               // grid-refresh branch of INITWEB disable the same three columns.
               edtavNodeid_Enabled = 0;
               cmbavType.Enabled = 0;
               edtavData_Enabled = 0;
               WS0D2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A plain request that did not arrive through the dyncomponent path stops here
                  // with a WebException, so the component cannot be requested on its own as a
                  // page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            // For Ajax requests, the collected output is sent as the JSON response. If a handler
            // set context.wjLoc, it is sent instead as a redirect followed by the queued Ajax
            // commands.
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
         // Runs whether or not INITWEB answered an Ajax call; only the WebException above skips
         // it.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the start of the document. Title, base URL and style sheets are written only for a
      /// top-level object. The script list depends on whether the client is a smart device, and the
      /// same library scripts are also added in WB0D0 for nested instances and in include_jscripts.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Attributes Grid", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // sDynURL is set by getresponse; when it has a value it becomes the base for relative
            // links.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?201492619283828");
         }
         else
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
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // Key handlers are attached to the body only when output is not wrapped (nGXWrapped
            // 0). getresponse sets nGXWrapped to 1 and gets a bare body tag.
            FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            if ( nGXWrapped != 1 )
            {
               // The form posts back to this page with ParentComponent and
               // WorkWithCurrentMetadataOnly URL-encoded in the query string, comma separated, so
               // both parameters are present again on the next request. START0D2 and EVT0D2 read
               // the three hidden event fields that follow to find the posted event, grid and row.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("attributesgrid.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV52ParentComponent)) + "," + UrlEncode(StringUtil.BoolToStr(AV79WorkWithCurrentMetadataOnly))+"\">") ;
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
      }

      /// <summary>
      /// Serializes the component's state into hidden fields named with sPrefix. STRUP0D0 reads the
      /// same names back on the next POST, so any field added, renamed or reformatted here must
      /// change there as well. SDT values go into the Ajax response for Ajax requests and into
      /// hidden SDT fields otherwise.
      /// </summary>
      protected void RenderHtmlCloseForm0D2( )
      {
         /* Output Form state variables. */
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The wcpO values are the parameters this instance last ran with. componentprepare
         // compares them with the incoming parameters to decide whether the instance restarts.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV52ParentComponent", StringUtil.RTrim( wcpOAV52ParentComponent));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV79WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( wcpOAV79WorkWithCurrentMetadataOnly));
         GxWebStd.gx_hidden_field( context, sPrefix+"vISDOUBLECLICK", StringUtil.BoolToStr( AV71IsDoubleClick));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV51AfterClickOnAttributeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO", AV51AfterClickOnAttributeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDATTNAME", StringUtil.RTrim( AV76SelectedAttName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV29PropertiesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV29PropertiesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESJS", AV30PropertiesJS);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESJS", AV30PropertiesJS);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARENTCOMPONENT", StringUtil.RTrim( AV52ParentComponent));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV12ClientSide));
         GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED1", StringUtil.RTrim( AV72ItemClicked1));
         GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED2", StringUtil.RTrim( AV73ItemClicked2));
         // Click timestamps are written with 13 integer digits and no decimals; S172 compares the
         // pair to detect a double click.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74Milliseconds1), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75Milliseconds2), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV36AfterChangeKBEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV36AfterChangeKBEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMESJSONINTNAME", StringUtil.RTrim( AV10AttNamesJSONIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFORCEUPDATE", StringUtil.BoolToStr( AV77ForceUpdate));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLASTATTNAMES2JSON", StringUtil.RTrim( AV25LastAttNames2JSON));
         GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMES2JSON", StringUtil.RTrim( AV8AttNames2JSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTNAMES2", AV7AttNames2);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTNAMES2", AV7AttNames2);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO", AV11CalculateRelatedAttributesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO", AV11CalculateRelatedAttributesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV34UpdateAttributesWindowEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO", AV34UpdateAttributesWindowEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV27PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV27PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV38OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV38OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV39UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV39UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV40UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV40UserPreferencesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV45CurrentPageInternalName));
         // The four-digit widths used for page values match the 0 to 9999 range that STRUP0D0
         // enforces on the page edits.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV83Pgmname));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFOSERVER", AV69PopupCommandEventInfoServer);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFOSERVER", AV69PopupCommandEventInfoServer);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV68MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV68MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV66MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV66MessageInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYERRORS", AV64GXqueryErrors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYERRORS", AV64GXqueryErrors);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYCONTEXT", AV63GXqueryContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYCONTEXT", AV63GXqueryContext);
         }
         // Grid paging state. The first-record offset and the end-of-data flag drive
         // subgrid1_nextpage and subgrid1_previouspage on the next POST, and GRID1_Rows restores
         // the page size.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
         // The layout control settings are round-tripped as written, and STRUP0D0 restores them on
         // POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southhidden", StringUtil.RTrim( Gxui_layout1_Southhidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Gridheight", StringUtil.RTrim( subGrid1_Gridheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Usethemeclasses", StringUtil.RTrim( subGrid1_Usethemeclasses));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Dragdropgroup", StringUtil.RTrim( subGrid1_Dragdropgroup));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFILTER_Caption", StringUtil.RTrim( lblTextblockfilter_Caption));
         // A nested component answering an Ajax request adds its own script here, because the
         // include_jscripts call below runs only for a top-level object.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("attributesgrid.js", "?201492619283961");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level object sends the encryption key, component list, server commands and
         // state, and closes the form and document.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Renders the component around the grid rows. sendrow_132 calls it before every row, and
      /// RF0D2 calls it a final time with wbEnd = 13. wbLoad makes the first call write the page
      /// start, the filter table and the grid header. Later calls only reach the closing block,
      /// which runs once wbEnd is 13. If no row was sent, the final call does both.
      /// </summary>
      protected void WB0D0( )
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
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "attributesgrid.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The layout control's container and its north region open here. wb_table1_4_0D2e
            // closes north and writes the west, center, east and south regions, with the grid in
            // the center region.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
            wb_table1_4_0D2( true) ;
         }
         else
         {
            wb_table1_4_0D2( false) ;
         }
      }

      /// <summary>
      /// Writes everything after the filter table. With wbgen true it emits the hidden AttNamesJSON
      /// edit, the layout regions and the grid header. The header is either an HTML table when
      /// wrapped or column definitions on Grid1Container. The closing block then closes the grid
      /// and writes the remaining controls, but only once RF0D2 has set wbEnd to 13 after loading.
      /// </summary>
      protected void wb_table1_4_0D2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The AttNamesJSON edit carries the JSON list of attribute names that Load passes to
            // the filter procedure. Start hides it, and S19213 updates it on the client through
            // the dispatcher.
            GxWebStd.gx_single_line_edit( context, edtavAttnamesjson_Internalname, StringUtil.RTrim( AV9AttNamesJSON), StringUtil.RTrim( context.localUtil.Format( AV9AttNamesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(10);\"", "", "", "", "", "", edtavAttnamesjson_Jsonclick, 0, ClassString, StyleString, "", edtavAttnamesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributesGrid.htm");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
            Grid1Container.SetWrapped(nGXWrapped);
            // Wrapped output from getresponse is plain HTML: the header row is written here and
            // each row by sendrow_132.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"13\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class follows the background style. With subGrid1_Class "Grid" from
               // initialize_properties, style 0 gives "GridTitle" and style 1 gives
               // "GridUniformTitle", also copying the all-rows back colour to the title. Any other
               // style gives "GridTitle".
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
               // The Node Id, Type and Data headers are hidden with display:none, and sendrow_132
               // hides their cells the same way. The visible columns are the icon, Name and
               // Description.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( context.GetMessage( "Node Id", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(26), 4, 0)+"px class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( context.GetMessage( "Type", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(120), 4, 0)+"px class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( edtavName_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( context.GetMessage( "Data", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( edtavDescription_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Grid1Container.AddObjectProperty("GridName", "Grid1");
            }
            else
            {
               // Unwrapped output describes the grid to the client script with one GXWebColumn per
               // column, in the order NodeId, Icon, Type, Name, Data, Description. sendrow_132
               // adds cell values in the same order, so the two lists must change together.
               Grid1Container.AddObjectProperty("GridName", "Grid1");
               Grid1Container.AddObjectProperty("Class", "Grid");
               Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("CmpContext", sPrefix);
               Grid1Container.AddObjectProperty("InMasterPage", "false");
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV80NodeId));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNodeid_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", 0);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", context.convertURL( AV61Icon));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               // MenuDisabled comes from the string flags that S122 sets to the boolean text of
               // true. For Ajax requests, the values posted to INITWEB supply it instead.
               Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV33Type));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavType.Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", 0);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV26Name));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavName_Title));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavName_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", edtavName_Menudisabled);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV13Data));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavData_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", 0);
               Grid1Column.AddObjectProperty("AutoExpand", 0);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV14Description));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavDescription_Title));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDescription_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Lock", 0);
               Grid1Column.AddObjectProperty("Resizable", -1);
               Grid1Column.AddObjectProperty("Sortable", 0);
               Grid1Column.AddObjectProperty("Hidden", 0);
               Grid1Column.AddObjectProperty("Hideable", -1);
               Grid1Column.AddObjectProperty("MenuDisabled", edtavDescription_Menudisabled);
               // Description is the only column whose AutoExpand differs from 0.
               Grid1Column.AddObjectProperty("AutoExpand", -1);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closes the grid after the last row. nRC_Grid1 becomes the number of rows written:
         // sendrow_132 leaves nGXsfl_13_idx one past the last row, so after three rows it is 4 and
         // nRC_Grid1 is 3. The count is written to the form and posted back with the next request.
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_13_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = " style=\"display:none;\"";
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+">"+"</div>") ;
               // The grid is registered in the Ajax response. Full page requests also carry its
               // definition in Grid1ContainerData, and every request carries the row values in
               // Grid1ContainerDataV.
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
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Grid1ContainerDataV\""+" value='"+Grid1Container.GridValuesHidden()+"'"+"/>") ;
               }
            }
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // MetaId, MaxPages and CurrentPage are rendered as edits so their values post back
            // with the form; Refresh and Start hide them.
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV54MetaId), StringUtil.RTrim( context.localUtil.Format( AV54MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(20);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributesGrid.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The onblur handler checks the value as an integer in the browser, and STRUP0D0
            // repeats the 0 to 9999 check on the server.
            GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV48MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(21);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_AttributesGrid.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44CurrentPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(22);\"", "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_AttributesGrid.htm");
            /* User Defined Control */
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            /* User Defined Control */
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer\"></div>") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The two check boxes post their state as true or false. Refresh hides them, and
            // STRUP0D0 reads them back on POST.
            GxWebStd.gx_checkbox_ctrl( context, chkavTabisactive_Internalname, StringUtil.BoolToStr( AV32TabIsActive), "", chkavTabisactive.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(25, this, 'true', 'false');gx.evt.onchange(this);\"  onblur=\";gx.evt.onblur(25);\"");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavDrilldownpopupvisible_Internalname, StringUtil.BoolToStr( AV16DrillDownPopupVisible), "", chkavDrilldownpopupvisible.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(26, this, 'true', 'false');gx.evt.onchange(this);\"  onblur=\";gx.evt.onblur(26);\"");
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            // Unlike the two check boxes above, this one gets no focus, click or blur handlers.
            GxWebStd.gx_checkbox_ctrl( context, chkavWorkwithcurrentmetadataonly_Internalname, StringUtil.BoolToStr( AV79WorkWithCurrentMetadataOnly), "", chkavWorkwithcurrentmetadataonly.Visible, 0, "true", "", StyleString, ClassString, "");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Prepares a pass over the request. It resets the render flags that WB0D0 and
      /// wb_table1_4_0D2e rely on. For a top-level object it also clears redirect and handled state
      /// and reads the posted event name. STRUP0D0 runs once per instance: here for a top-level
      /// object or a component being drawn (nDraw 1), and from EVT0D2 when a component event is
      /// being processed.
      /// </summary>
      protected void START0D2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Attributes Grid", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0D0( ) ;
            }
         }
      }

      /// <summary>
      /// START0D2 must come first: it runs STRUP0D0, which reads the posted values that the event
      /// handlers in EVT0D2 work on.
      /// </summary>
      protected void WS0D2( )
      {
         START0D2( ) ;
         EVT0D2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. It acts only on a POST for an instance that was not just
      /// created, and for a nested component only when the event name contains this instance's
      /// prefix. Each branch runs STRUP0D0 if start has not run yet. It skips its handler when a
      /// redirect is pending, the user returned, or posted values failed validation, and marks the
      /// event handled.
      /// </summary>
      protected void EVT0D2( )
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
                     // A top-level object reads the event from the form. For a nested component,
                     // componentprocess has already set sEvt.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Event names start with a type letter, and for "E" events a trailing dot
                     // marks a form-level event. For example, "ERFR." becomes type "E" and event
                     // "RFR".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0D0( ) ;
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
                           else if ( StringUtil.StrCmp(sEvt, "VFILTER.ISVALID") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0D0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    E110D2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0D0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavNodeid_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                           {
                              // Paging: the direction posted in the prefixed GRID1PAGING field
                              // moves GRID1_nFirstRecordOnPage, and the next RF0D2 loads that
                              // page.
                              context.wbHandled = 1;
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0D0( ) ;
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
                           // Grid and row events carry a four-digit row number after the name. For
                           // "EGRID1.LOAD.0003", the number 0003 is cut off and the event becomes
                           // "GRID1.LOAD.". Row 3's control names are then rebuilt so its posted
                           // values can be read, before the dot is stripped and the handler
                           // chosen.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0D0( ) ;
                              }
                              nGXsfl_13_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
                              edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
                              edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
                              cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
                              edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
                              edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
                              edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
                              /* Read subfile selected row values. */
                              AV80NodeId = cgiGet( edtavNodeid_Internalname);
                              AV61Icon = cgiGet( edtavIcon_Internalname);
                              cmbavType.Name = cmbavType_Internalname;
                              cmbavType.CurrentValue = cgiGet( cmbavType_Internalname);
                              AV33Type = cgiGet( cmbavType_Internalname);
                              AV26Name = cgiGet( edtavName_Internalname);
                              AV13Data = cgiGet( edtavData_Internalname);
                              AV14Description = cgiGet( edtavDescription_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavNodeid_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E120D2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavNodeid_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E130D2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavNodeid_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E140D2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // ENTER runs no user handler; clearing Rfr0gs and
                                          // calling dynload_actions are its only effects.
                                          Rfr0gs = false;
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavNodeid_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP0D0( ) ;
                                    }
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavNodeid_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any posted event, matched or not, leaves the request marked as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closing phase: unless a redirect is pending, it runs the refresh and load through RF0D2
      /// and then writes the hidden state and the end of the form. The second redirect check covers
      /// a redirect requested by the Refresh or Load handlers.
      /// </summary>
      protected void WE0D2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0D2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time setup for this instance, guarded by nDonePA. It covers control names for nested
      /// instances, the session cookie and GXKey, combo items and check box values, and initial
      /// focus on the filter edit for non-Ajax requests.
      /// </summary>
      protected void PA0D2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // The GX_SESSION_ID cookie is created only when missing and holds the encryption
               // key encrypted with the server key. GXKey is then decrypted from it, so the cookie
               // is set before it is read.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXCCtl = "vTYPE_" + sGXsfl_13_idx;
            cmbavType.Name = GXCCtl;
            cmbavType.WebTags = "";
            // Type combo values: "0" is shown as Attribute and "1" as Query Element, and
            // getValidValue keeps AV33Type within them. Load sets "0" for every row it adds.
            cmbavType.addItem("0", context.GetMessage( "Attribute", ""), 0);
            cmbavType.addItem("1", context.GetMessage( "Query Element", ""), 0);
            if ( cmbavType.ItemCount > 0 )
            {
               AV33Type = cmbavType.getValidValue(AV33Type);
            }
            chkavTabisactive.Name = "vTABISACTIVE";
            chkavTabisactive.WebTags = "";
            chkavTabisactive.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTabisactive_Internalname, "Caption", chkavTabisactive.Caption);
            chkavTabisactive.CheckedValue = "false";
            chkavDrilldownpopupvisible.Name = "vDRILLDOWNPOPUPVISIBLE";
            chkavDrilldownpopupvisible.WebTags = "";
            chkavDrilldownpopupvisible.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDrilldownpopupvisible_Internalname, "Caption", chkavDrilldownpopupvisible.Caption);
            chkavDrilldownpopupvisible.CheckedValue = "false";
            chkavWorkwithcurrentmetadataonly.Name = "vWORKWITHCURRENTMETADATAONLY";
            chkavWorkwithcurrentmetadataonly.WebTags = "";
            chkavWorkwithcurrentmetadataonly.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavWorkwithcurrentmetadataonly_Internalname, "Caption", chkavWorkwithcurrentmetadataonly.Caption);
            chkavWorkwithcurrentmetadataonly.CheckedValue = "false";
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFilter_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers a new-row Ajax request. The parameters shadow the fields of the same names, and
      /// INITWEB has stored the same values in those fields. The local loop counter and the field
      /// that sendrow_132 advances therefore move in step. The grid's JavaScript definition is the
      /// whole response.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_13_idx ,
                                       string sGXsfl_13_idx ,
                                       string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
         cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
         edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
         edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
         edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
         while ( nGXsfl_13_idx <= nRC_Grid1 )
         {
            sendrow_132( ) ;
            // On the last page the index wraps to 1 once it passes the page size; otherwise it
            // increases by one.
            nGXsfl_13_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_13_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1));
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
            cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
            edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
            edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
         }
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Answers a grid-refresh Ajax request. The parameters mirror the fields INITWEB has just
      /// filled, RF0D2 works on those fields, and only the page size is copied here into
      /// subGrid1_Rows. Messages raised during the refresh collect in the component's own list,
      /// which is saved under the prefix before the caller's list is restored.
      /// </summary>
      protected void gxgrGrid1_refresh( int Grid1_PageSize13 ,
                                        bool AV79WorkWithCurrentMetadataOnly ,
                                        string AV83Pgmname ,
                                        SdtPopupCommandEventInfo AV69PopupCommandEventInfoServer ,
                                        SdtMessagePopupParameters AV68MessagePopupParameters ,
                                        SdtMessageInfo AV66MessageInfo ,
                                        short AV44CurrentPage ,
                                        short AV46RowsPerPage ,
                                        IGxCollection AV64GXqueryErrors ,
                                        string AV9AttNamesJSON ,
                                        string AV18Filter ,
                                        SdtGXqueryContext AV63GXqueryContext ,
                                        string AV54MetaId ,
                                        string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGrid1_Rows = (short)(Grid1_PageSize13);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RF0D2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
         /* End function gxgrGrid1_refresh */
      }

      protected void Refresh( )
      {
         RF0D2( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Refreshes and loads the grid. It resets the grid definition and the row index to 1, then
      /// runs the Refresh event (E130D2), which settles MetaId and the GX context. Next it runs the
      /// Load event (E140D2), which sends rows through sendrow_132. A redirect or user return
      /// requested by Refresh skips the load and the final render.
      /// </summary>
      protected void RF0D2( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", sPrefix);
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         // The page size given to the client is the same value that the row window in Load uses.
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         wbStart = 13;
         nGXsfl_13_idx = 1;
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
         cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
         edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
         edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
         edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
         E130D2 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
            cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
            edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
            edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
            E140D2 ();
            // If Load counted records but sent no row (index still 1), the saved offset pointed
            // past the data. The grid goes back to the first page and loads once more, and
            // GRID1_nGridOutOfScope keeps this from repeating.
            if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_13_idx == 1 ) )
            {
               GRID1_nCurrentRecord = 0;
               GRID1_nGridOutOfScope = 1;
               subgrid1_firstpage( ) ;
               E140D2 ();
            }
            // wbEnd = 13 tells wb_table1_4_0D2e to close the grid and write the remaining controls
            // on this WB0D0 call.
            wbEnd = 13;
            WB0D0( ) ;
         }
      }

      /// <summary>
      /// Number of pages, rounded up. For 45 records at 20 per page, 45 % 20 = 5, so Int(2.25) + 1
      /// = 3 pages; 40 records give exactly 2.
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
      /// Always returns -1; this grid keeps no total record count.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the page size in rows, or -1 when subGrid1_Rows is 0 or less. Start sets 20
      /// through S112. With 0, Load and sendrow_132 show every row instead of paging.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows ;
         }
         return -1 ;
      }

      protected int subGrid1_Currentpage( )
      {
         return -1 ;
      }

      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves one page forward only while GRID1_nEOF is 0, which Load sets when a record lies
      /// beyond the current page. With 20 rows per page, an offset of 20 becomes 40.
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
      /// Moves one page back when at least a full page precedes the offset, so 40 becomes 20 at 20
      /// rows. Otherwise, such as at offset 10, the offset is kept and 2 is returned.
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
      /// Only raises subGrid1_Islastpage. Load then sends rows regardless of the offset and moves
      /// the offset to each page-size multiple it passes.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         subGrid1_Islastpage = 1;
         return (short)(3) ;
      }

      /// <summary>
      /// Sets the offset for a 1-based page number: page 3 at 20 rows gives 20 × 2 = 40. Zero or
      /// negative numbers go to the first page.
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
      /// Start phase, run once per instance (nDoneStart). It runs the Start event with
      /// wbGlbDoneStart at 0 and then 1, so componentprepare can tell whether start already ran in
      /// this request. On a POST to an existing instance it then reads back what
      /// RenderHtmlCloseForm0D2 wrote, replacing the defaults Start just set. On other requests
      /// only dynload_actions runs.
      /// </summary>
      protected void STRUP0D0( )
      {
         /* Before Start, stand alone formulas. */
         AV83Pgmname = "AttributesGrid";
         context.Gx_err = 0;
         edtavNodeid_Enabled = 0;
         cmbavType.Enabled = 0;
         edtavData_Enabled = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         E120D2 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // Posted state is read only for a POST to an existing instance; a new or re-created
         // instance keeps the Start defaults.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCLICKONATTRIBUTEEVENTINFO"), AV51AfterClickOnAttributeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV29PropertiesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESJS"), AV30PropertiesJS);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV36AfterChangeKBEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vATTNAMES2"), AV7AttNames2);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCALCULATERELATEDATTRIBUTESEVENTINFO"), AV11CalculateRelatedAttributesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEATTRIBUTESWINDOWEVENTINFO"), AV34UpdateAttributesWindowEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV27PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV38OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV39UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV40UserPreferencesChangedEventInfo);
            /* Read variables values. */
            AV18Filter = cgiGet( edtavFilter_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18Filter", AV18Filter);
            AV9AttNamesJSON = cgiGet( edtavAttnamesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9AttNamesJSON", AV9AttNamesJSON);
            AV54MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
            // MaxPages and CurrentPage must parse to a value from 0 to 9999. Anything else records
            // GXM_badnum against the field, moves focus to it, stores 0 and sets wbErr, which
            // keeps EVT0D2 from running handlers in this request.
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
               GX_FocusControl = edtavMaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48MaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48MaxPages", StringUtil.LTrimStr( (decimal)(AV48MaxPages), 4, 0));
            }
            else
            {
               AV48MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48MaxPages", StringUtil.LTrimStr( (decimal)(AV48MaxPages), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44CurrentPage", StringUtil.LTrimStr( (decimal)(AV44CurrentPage), 4, 0));
            }
            else
            {
               AV44CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44CurrentPage", StringUtil.LTrimStr( (decimal)(AV44CurrentPage), 4, 0));
            }
            AV32TabIsActive = StringUtil.StrToBool( cgiGet( chkavTabisactive_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32TabIsActive", StringUtil.BoolToStr( AV32TabIsActive));
            AV16DrillDownPopupVisible = StringUtil.StrToBool( cgiGet( chkavDrilldownpopupvisible_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16DrillDownPopupVisible", StringUtil.BoolToStr( AV16DrillDownPopupVisible));
            /* Read saved values. */
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV52ParentComponent = cgiGet( sPrefix+"wcpOAV52ParentComponent");
            wcpOAV79WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV79WorkWithCurrentMetadataOnly"));
            AV71IsDoubleClick = StringUtil.StrToBool( cgiGet( sPrefix+"vISDOUBLECLICK"));
            AV76SelectedAttName = cgiGet( sPrefix+"vSELECTEDATTNAME");
            AV52ParentComponent = cgiGet( sPrefix+"vPARENTCOMPONENT");
            AV12ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV72ItemClicked1 = cgiGet( sPrefix+"vITEMCLICKED1");
            AV73ItemClicked2 = cgiGet( sPrefix+"vITEMCLICKED2");
            AV74Milliseconds1 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV75Milliseconds2 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV10AttNamesJSONIntName = cgiGet( sPrefix+"vATTNAMESJSONINTNAME");
            AV77ForceUpdate = StringUtil.StrToBool( cgiGet( sPrefix+"vFORCEUPDATE"));
            AV25LastAttNames2JSON = cgiGet( sPrefix+"vLASTATTNAMES2JSON");
            AV8AttNames2JSON = cgiGet( sPrefix+"vATTNAMES2JSON");
            AV45CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
            AV47CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
            Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
            Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
            Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Southhidden");
            Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
            Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
            Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
            subGrid1_Gridheight = cgiGet( sPrefix+"GRID1_Gridheight");
            subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
            subGrid1_Usethemeclasses = cgiGet( sPrefix+"GRID1_Usethemeclasses");
            subGrid1_Dragdropgroup = cgiGet( sPrefix+"GRID1_Dragdropgroup");
            subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
            subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
            subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
            subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
            subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
            lblTextblockfilter_Caption = cgiGet( sPrefix+"TEXTBLOCKFILTER_Caption");
            /* Read subfile selected row values. */
            nGXsfl_13_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
            cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
            edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
            edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
            if ( nGXsfl_13_idx > 0 )
            {
               AV80NodeId = cgiGet( edtavNodeid_Internalname);
               AV61Icon = cgiGet( edtavIcon_Internalname);
               cmbavType.Name = cmbavType_Internalname;
               cmbavType.CurrentValue = cgiGet( cmbavType_Internalname);
               AV33Type = cgiGet( cmbavType_Internalname);
               AV26Name = cgiGet( edtavName_Internalname);
               AV13Data = cgiGet( edtavData_Internalname);
               AV14Description = cgiGet( edtavDescription_Internalname);
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E120D2 */
         E120D2 ();
      }

      /// <summary>
      /// Start event. It hides the AttNamesJSON edit, sets it to an empty JSON array and remembers
      /// the internal names of that edit and the filter edit for later client-side calls. It then
      /// sets the tab and drill-down flags and applies the visual and live configuration, with
      /// trace calls marking start and end. On a POST, STRUP0D0 afterwards overwrites these values
      /// with the posted ones.
      /// </summary>
      protected void E120D2( )
      {
         /* Start Routine */
         new trace(context ).execute(  AV83Pgmname, "Start", "Start") ;
         edtavAttnamesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttnamesjson_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAttnamesjson_Visible), 5, 0));
         AV9AttNamesJSON = "[]";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9AttNamesJSON", AV9AttNamesJSON);
         AV10AttNamesJSONIntName = edtavAttnamesjson_Internalname;
         AV32TabIsActive = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32TabIsActive", StringUtil.BoolToStr( AV32TabIsActive));
         AV16DrillDownPopupVisible = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16DrillDownPopupVisible", StringUtil.BoolToStr( AV16DrillDownPopupVisible));
         AV37FilterIntName = edtavFilter_Internalname;
         /* Execute user subroutine: 'EXECUTE START VISUAL CONFIGURATIONS' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'EXECUTE START LIVE CONFIGURATIONS' */
         S122 ();
         if (returnInSub) return;
         new trace(context ).execute(  AV83Pgmname, "Start", "End") ;
      }

      /// <summary>
      /// Visual configuration: hides the paging edits, fixes 20 rows per page and starts on page 1.
      /// Copying AV46RowsPerPage into subGrid1_Rows makes subGrid1_Recordsperpage return 20 instead
      /// of -1.
      /// </summary>
      protected void S112( )
      {
         /* 'EXECUTE START VISUAL CONFIGURATIONS' Routine */
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentpage_Visible), 5, 0));
         AV45CurrentPageInternalName = edtavCurrentpage_Internalname;
         edtavMaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMaxpages_Visible), 5, 0));
         AV46RowsPerPage = 20;
         AV44CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44CurrentPage", StringUtil.LTrimStr( (decimal)(AV44CurrentPage), 4, 0));
         AV47CurrentPageClient = 1;
         subGrid1_Rows = AV46RowsPerPage;
      }

      /// <summary>
      /// Refresh event, run before each Load. It fetches the GXquery context and chooses MetaId.
      /// With WorkWithCurrentMetadataOnly, MetaId is the context's current meta id; otherwise it is
      /// the web session value gxqrySelectedMetaId. It also fetches the GX context that Load checks
      /// for a selected KB, hides the helper edits and check boxes, makes Name and Description
      /// read-only, and sets the filter caption and pager texts.
      /// </summary>
      protected void E130D2( )
      {
         /* Refresh Routine */
         new trace(context ).execute(  AV83Pgmname, "Refresh", "Start") ;
         // The out result lands in a GXt_ temporary that is copied back into the field; the
         // procedure calls with out results below use the same pattern.
         GXt_SdtGXqueryContext1 = AV63GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV63GXqueryContext = GXt_SdtGXqueryContext1;
         if ( AV79WorkWithCurrentMetadataOnly )
         {
            AV54MetaId = AV63GXqueryContext.gxTpr_Currentmetaid;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
         }
         else
         {
            GXt_char2 = AV54MetaId;
            new getwebsessionvalue(context ).execute(  "gxqrySelectedMetaId", out  GXt_char2) ;
            AV54MetaId = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
         }
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMetaid_Visible), 5, 0));
         chkavWorkwithcurrentmetadataonly.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavWorkwithcurrentmetadataonly_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavWorkwithcurrentmetadataonly.Visible), 5, 0));
         new getgxcontext(context ).execute( out  AV19GXContext) ;
         chkavTabisactive.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTabisactive_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavTabisactive.Visible), 5, 0));
         chkavDrilldownpopupvisible.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDrilldownpopupvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavDrilldownpopupvisible.Visible), 5, 0));
         edtavName_Enabled = 0;
         edtavDescription_Enabled = 0;
         /* Execute user subroutine: 'CONFIGURE GRID' */
         S132 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CONFIGURE PAGER' */
         S142 ();
         if (returnInSub) return;
         new trace(context ).execute(  AV83Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Sets the menu flags for the Icon, Name and Description columns to the boolean text of
      /// true. The grid definition and each row pass them on as MenuDisabled.
      /// </summary>
      protected void S122( )
      {
         /* 'EXECUTE START LIVE CONFIGURATIONS' Routine */
         edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
         edtavName_Menudisabled = StringUtil.BoolToStr( true);
         edtavDescription_Menudisabled = StringUtil.BoolToStr( true);
      }

      protected void S132( )
      {
         /* 'CONFIGURE GRID' Routine */
         lblTextblockfilter_Caption = context.GetMessage( "Filter", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfilter_Internalname, "Caption", lblTextblockfilter_Caption);
      }

      /// <summary>
      /// Localized pager button texts and the Name and Description column titles. They replace the
      /// English defaults from initialize_properties and are round-tripped as hidden fields.
      /// </summary>
      protected void S142( )
      {
         /* 'CONFIGURE PAGER' Routine */
         subGrid1_Firsttext = context.GetMessage( "First page", "");
         subGrid1_Previoustext = context.GetMessage( "Previous page", "");
         subGrid1_Nexttext = context.GetMessage( "Next page", "");
         subGrid1_Lasttext = context.GetMessage( "Last page", "");
         subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
         edtavName_Title = context.GetMessage( "Name", "");
         edtavDescription_Title = context.GetMessage( "Description", "");
      }

      /// <summary>
      /// Asks the dispatcher control in the browser to refresh Grid1; S19213 issues the same call
      /// after changing AttNamesJSON.
      /// </summary>
      protected void S1864( )
      {
         /* 'REFRESH GRID' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
      }

      /// <summary>
      /// Load event; it runs only when the GX context has a KB selected and MetaId is not empty.
      /// getattributesbyfilter_cache supplies the attribute list from the meta id, user type,
      /// filter text and AttNamesJSON. For each KB object in the index range chosen by
      /// calculatepagingparameters, it fetches the attribute from the design model, computes its
      /// properties as JSON for the hidden Data column and sends a row. Errors from either call
      /// stop loading and open the error popup.
      /// </summary>
      private void E140D2( )
      {
         /* Load Routine */
         new trace(context ).execute(  AV83Pgmname, "Load", "Start") ;
         if ( AV19GXContext.gxTpr_Kbselected && ( StringUtil.StrCmp(AV54MetaId, "") != 0 ) )
         {
            GXt_objcol_SdtKBObject3 = AV59KBObjects;
            new getattributesbyfilter_cache(context ).execute(  AV54MetaId,  AV63GXqueryContext.gxTpr_Usertype,  AV18Filter,  true,  AV9AttNamesJSON, out  AV64GXqueryErrors, out  GXt_objcol_SdtKBObject3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63GXqueryContext", AV63GXqueryContext);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18Filter", AV18Filter);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9AttNamesJSON", AV9AttNamesJSON);
            AV59KBObjects = GXt_objcol_SdtKBObject3;
            // Nothing is loaded when the filter call reported errors; the block at the end shows
            // them.
            if ( AV64GXqueryErrors.Count == 0 )
            {
               // Paging happens at two levels. calculatepagingparameters turns the object count,
               // rows per page and AV44CurrentPage into the range AV49StartIndex to AV50EndIndex,
               // and may adjust the page. The grid's own offset window below then decides which
               // loaded records become rows.
               new calculatepagingparameters(context ).execute(  (short)(AV59KBObjects.Count),  AV46RowsPerPage, ref  AV44CurrentPage, out  AV48MaxPages, out  AV49StartIndex, out  AV50EndIndex) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59KBObjects", AV59KBObjects);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44CurrentPage", StringUtil.LTrimStr( (decimal)(AV44CurrentPage), 4, 0));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48MaxPages", StringUtil.LTrimStr( (decimal)(AV48MaxPages), 4, 0));
               GXt_SdtGxKBModel4 = AV15DesignModel;
               new getdesignmodel(context ).execute(  AV54MetaId,  AV19GXContext, out  GXt_SdtGxKBModel4) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
               AV15DesignModel = GXt_SdtGxKBModel4;
               GXt_char2 = AV62TranslationType;
               new gettranslationtype(context ).execute(  AV54MetaId,  AV19GXContext, out  GXt_char2) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54MetaId", AV54MetaId);
               AV62TranslationType = GXt_char2;
               AV43i = AV49StartIndex;
               // Indexes past the end of the collection are skipped instead of read, so an end
               // index larger than the count does not fail.
               while ( AV43i <= AV50EndIndex )
               {
                  if ( AV43i <= AV59KBObjects.Count )
                  {
                     AV58KBObject = ((SdtKBObject)AV59KBObjects.Item(AV43i));
                     GXt_SdtGxKBObject5 = GxKBObject;
                     // An error on any attribute leaves AV64GXqueryErrors non-empty and the loop
                     // breaks; rows already sent stay in the grid.
                     new getattribute(context ).execute(  AV15DesignModel,  AV58KBObject.gxTpr_Name, out  AV64GXqueryErrors, out  GXt_SdtGxKBObject5) ;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58KBObject", AV58KBObject);
                     GxKBObject = GXt_SdtGxKBObject5;
                     if ( AV64GXqueryErrors.Count == 0 )
                     {
                        new calculateattributeproperties(context ).execute(  GxKBObject,  AV62TranslationType, out  AV28PropertiesCS) ;
                        AV80NodeId = "";
                        // The icon is resolved twice from the same theme image: as a path for
                        // AV61Icon and as a URL for AV84Icon_GXI, which sendrow_132 uses when the
                        // path is empty.
                        AV61Icon = context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( ));
                        AV84Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( )));
                        AV26Name = AV58KBObject.gxTpr_Name;
                        // Data keeps the property descriptors as JSON; S162 parses it back into a
                        // descriptor collection for the selected attribute.
                        AV13Data = AV28PropertiesCS.ToJSonString(false);
                        AV14Description = AV58KBObject.gxTpr_Description;
                        AV33Type = "0";
                        /* Load Method */
                        if ( wbStart != -1 )
                        {
                           wbStart = 13;
                        }
                        // Row window: a record becomes a row when the last page is requested, when
                        // paging is off (subGrid1_Rows 0), or when its counter lies in [offset,
                        // offset + page size). With offset 20 and 20 per page, records 20 to 39
                        // are sent. Every sent row sets GRID1_nEOF, and a record past the window
                        // clears it so a next page stays possible.
                        if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
                        {
                           sendrow_132( ) ;
                           GRID1_nEOF = 1;
                           // On a last-page request the offset follows each counter value that is
                           // a multiple of the page size, so it ends at the start of the final
                           // page. With 20 per page, counters 0, 20 and 40 each move it.
                           if ( ( subGrid1_Islastpage == 1 ) && ( ((int)((GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( )))) == 0 ) )
                           {
                              GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
                           }
                        }
                        if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
                        {
                           GRID1_nEOF = 0;
                        }
                        // The counter grows for every loaded record, sent or not; RF0D2 relies on
                        // this to detect a page with no rows.
                        GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
                     }
                     else
                     {
                        break;
                     }
                  }
                  AV43i = (int)(AV43i+1);
               }
            }
         }
         // Errors from the filter call or from getattribute are turned into one message string and
         // shown in the error popup.
         if ( AV64GXqueryErrors.Count > 0 )
         {
            GXt_char2 = "";
            new gxqueryerrorstostring(context ).execute(  AV64GXqueryErrors, out  GXt_char2) ;
            AV66MessageInfo.gxTpr_Message = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
            /* Execute user subroutine: 'SHOW GXQUERY ERRORS MESSAGE DETAILS' */
            S152 ();
            if (returnInSub) return;
         }
         new trace(context ).execute(  AV83Pgmname, "Load", "End") ;
      }

      /// <summary>
      /// Fills an error MessageInfo with Id 2 and every button off, and wraps it as JSON in the
      /// popup parameters. It then asks the dispatcher control to open the Message popup through
      /// CallTracker. Each field change is pushed to the Ajax response as it is made.
      /// </summary>
      protected void S152( )
      {
         /* 'SHOW GXQUERY ERRORS MESSAGE DETAILS' Routine */
         AV66MessageInfo.gxTpr_Type = "Error";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
         AV66MessageInfo.gxTpr_Id = 2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
         AV66MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
         AV66MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
         AV66MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
         AV66MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
         AV69PopupCommandEventInfoServer.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69PopupCommandEventInfoServer", AV69PopupCommandEventInfoServer);
         AV69PopupCommandEventInfoServer.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69PopupCommandEventInfoServer", AV69PopupCommandEventInfoServer);
         AV68MessagePopupParameters.gxTpr_Messageinfo = AV66MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV68MessagePopupParameters", AV68MessagePopupParameters);
         AV69PopupCommandEventInfoServer.gxTpr_Parameters = AV68MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69PopupCommandEventInfoServer", AV69PopupCommandEventInfoServer);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV69PopupCommandEventInfoServer,(bool)false});
      }

      /// <summary>
      /// Empty handler for the filter's IsValid event; EVT0D2 still runs dynload_actions before it.
      /// </summary>
      protected void E110D2( )
      {
         /* Filter_Isvalid Routine */
      }

      /// <summary>
      /// Sends the selected attribute's properties to the browser through the dispatcher, after
      /// parsing Data back into property descriptors. Under the GXqueryMasterPage parent they go
      /// out as PropertiesEventInfo. For any other parent they go out as
      /// AfterClickOnAttributeEventInfo, with the name, the double-click flag and the parent name.
      /// </summary>
      protected void S162( )
      {
         /* 'LOAD PROPERTIES PANEL' Routine */
         if ( StringUtil.StrCmp(AV52ParentComponent, "GXqueryMasterPage") == 0 )
         {
            AV30PropertiesJS = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
            AV30PropertiesJS.FromJSonString(AV13Data);
            AV29PropertiesEventInfo.gxTpr_Objecttype = "Attribute";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29PropertiesEventInfo", AV29PropertiesEventInfo);
            AV29PropertiesEventInfo.gxTpr_Objectid = AV76SelectedAttName;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29PropertiesEventInfo", AV29PropertiesEventInfo);
            AV29PropertiesEventInfo.gxTpr_Descriptors = AV30PropertiesJS;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29PropertiesEventInfo", AV29PropertiesEventInfo);
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PropertiesEventInfo",(SdtPropertiesEventInfo)AV29PropertiesEventInfo,(bool)false});
         }
         else
         {
            AV51AfterClickOnAttributeEventInfo.gxTpr_Name = AV76SelectedAttName;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterClickOnAttributeEventInfo", AV51AfterClickOnAttributeEventInfo);
            AV51AfterClickOnAttributeEventInfo.gxTpr_Isdoubleclick = AV71IsDoubleClick;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterClickOnAttributeEventInfo", AV51AfterClickOnAttributeEventInfo);
            AV51AfterClickOnAttributeEventInfo.gxTpr_Type = "Attribute";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterClickOnAttributeEventInfo", AV51AfterClickOnAttributeEventInfo);
            AV30PropertiesJS = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
            AV30PropertiesJS.FromJSonString(AV13Data);
            AV51AfterClickOnAttributeEventInfo.gxTpr_Properties = AV30PropertiesJS;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterClickOnAttributeEventInfo", AV51AfterClickOnAttributeEventInfo);
            AV51AfterClickOnAttributeEventInfo.gxTpr_Parentcomponent = AV52ParentComponent;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterClickOnAttributeEventInfo", AV51AfterClickOnAttributeEventInfo);
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"AfterClickOnAttributeEventInfo",(SdtAfterClickOnAttributeEventInfo)AV51AfterClickOnAttributeEventInfo,(bool)false});
         }
      }

      /// <summary>
      /// Double-click test: a second click counts when it comes less than 500 ms after the first on
      /// the same item. Clicks at 1000 and 1300 on one item give 300 &lt; 500, so the flag is true.
      /// The second click then becomes the first, and the next click is compared with it.
      /// </summary>
      protected void S172( )
      {
         /* 'TEST IS DOUBLE CLICK' Routine */
         if ( ( AV75Milliseconds2 - AV74Milliseconds1 < 500 ) && ( StringUtil.StrCmp(AV73ItemClicked2, AV72ItemClicked1) == 0 ) )
         {
            AV71IsDoubleClick = true;
         }
         else
         {
            AV71IsDoubleClick = false;
         }
         AV74Milliseconds1 = AV75Milliseconds2;
         AV72ItemClicked1 = AV73ItemClicked2;
      }

      /// <summary>
      /// Pushes a new attribute name list to the browser only when it differs from the last one
      /// sent or AV77ForceUpdate is set. It shows a status text unless the list is the empty array,
      /// then writes the list into the AttNamesJSON edit through the dispatcher, using the internal
      /// name Start stored. It then refreshes Grid1, whose Load filters by that list, and clears
      /// the status.
      /// </summary>
      protected void S19213( )
      {
         if ( ( StringUtil.StrCmp(AV8AttNames2JSON, AV25LastAttNames2JSON) != 0 ) || AV77ForceUpdate )
         {
            AV25LastAttNames2JSON = AV8AttNames2JSON;
            if ( StringUtil.StrCmp(AV8AttNames2JSON, "[]") != 0 )
            {
               this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetStatus", "", new Object[] {(string)context.GetMessage( "Calculating related attributes...", "")});
            }
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {(string)AV10AttNamesJSONIntName,(string)AV8AttNames2JSON});
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {(string)"Grid1",(string)""});
            this.executeUsercontrolMethod(sPrefix, false, "BROWSERWINDOWContainer", "SetStatus", "", new Object[] {(string)""});
         }
      }

      /// <summary>
      /// Writes the table holding the filter label and the filter edit, then hands over to
      /// wb_table1_4_0D2e with the same wbgen flag.
      /// </summary>
      protected void wb_table1_4_0D2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockfilter_Internalname, lblTextblockfilter_Caption, "", "", lblTextblockfilter_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_AttributesGrid.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The filter text is posted, read back in STRUP0D0 and passed to
            // getattributesbyfilter_cache during Load.
            GxWebStd.gx_single_line_edit( context, edtavFilter_Internalname, StringUtil.RTrim( AV18Filter), StringUtil.RTrim( context.localUtil.Format( AV18Filter, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(9);\"", "", "", "", "", "", edtavFilter_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_AttributesGrid.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table end */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_0D2e( true) ;
         }
         else
         {
            wb_table1_4_0D2e( false) ;
         }
      }

      /// <summary>
      /// Receives the two parameters as an object array: index 0 is ParentComponent and index 1 is
      /// WorkWithCurrentMetadataOnly. createObjects and initialize run first so the controls and
      /// SDT fields exist before they are used.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV52ParentComponent = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52ParentComponent", AV52ParentComponent);
         AV79WorkWithCurrentMetadataOnly = (bool)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV79WorkWithCurrentMetadataOnly));
      }

      /// <summary>
      /// Renders the component as wrapped HTML for a host that asks for markup. nGotPars = 1 marks
      /// the parameters as read, and nGXWrapped = 1 selects table output without the form tag and
      /// script includes. The full PA, WS and WE sequence runs with the component's own message
      /// list, and the markup is written through the context, not returned.
      /// </summary>
      public override string getresponse( string sGXDynURL )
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
         PA0D2( ) ;
         WS0D2( ) ;
         WE0D2( ) ;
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
      /// When the URL is not yet created, stores the names of the controls bound to the two
      /// parameters. WCParametersSet writes them as _CTRL fields, and WCParametersGet reads the
      /// values from those controls on the next POST.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( ! IsUrlCreated( ) )
         {
            sCtrlAV52ParentComponent = (string)getParm(obj,0);
            sCtrlAV79WorkWithCurrentMetadataOnly = (string)getParm(obj,1);
         }
      }

      /// <summary>
      /// Restores a nested instance. The full prefix is the component prefix followed by the
      /// subfile prefix, then one-time setup runs and the parameters posted for that prefix are
      /// read.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA0D2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares a nested instance for this request. On a POST to an existing instance before any
      /// start in this request, parameters come from the posted fields; otherwise they come from
      /// obj[2] and obj[3]. If they differ from the wcpO values posted last time, the instance is
      /// marked just created. STRUP0D0 and EVT0D2 then ignore the old posted state and the instance
      /// starts fresh.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "attributesgrid");
         // An instance that has already started or was loaded dynamically only needs its control
         // names rebuilt for the new prefix; otherwise INITWEB runs as for a first request.
         if ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA0D2( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV52ParentComponent = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52ParentComponent", AV52ParentComponent);
            AV79WorkWithCurrentMetadataOnly = (bool)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV79WorkWithCurrentMetadataOnly));
         }
         wcpOAV52ParentComponent = cgiGet( sPrefix+"wcpOAV52ParentComponent");
         wcpOAV79WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV79WorkWithCurrentMetadataOnly"));
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV52ParentComponent, wcpOAV52ParentComponent) != 0 ) || ( AV79WorkWithCurrentMetadataOnly != wcpOAV79WorkWithCurrentMetadataOnly ) ) )
         {
            setjustcreated();
         }
         wcpOAV52ParentComponent = AV52ParentComponent;
         wcpOAV79WorkWithCurrentMetadataOnly = AV79WorkWithCurrentMetadataOnly;
      }

      /// <summary>
      /// Reads each parameter from the control named in its _CTRL field when one was bound, or from
      /// its _PARM field otherwise; WCParametersSet writes both fields.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlAV52ParentComponent = cgiGet( sPrefix+"AV52ParentComponent_CTRL");
         if ( StringUtil.Len( sCtrlAV52ParentComponent) > 0 )
         {
            AV52ParentComponent = cgiGet( sCtrlAV52ParentComponent);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52ParentComponent", AV52ParentComponent);
         }
         else
         {
            AV52ParentComponent = cgiGet( sPrefix+"AV52ParentComponent_PARM");
         }
         sCtrlAV79WorkWithCurrentMetadataOnly = cgiGet( sPrefix+"AV79WorkWithCurrentMetadataOnly_CTRL");
         if ( StringUtil.Len( sCtrlAV79WorkWithCurrentMetadataOnly) > 0 )
         {
            AV79WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sCtrlAV79WorkWithCurrentMetadataOnly));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79WorkWithCurrentMetadataOnly", StringUtil.BoolToStr( AV79WorkWithCurrentMetadataOnly));
         }
         else
         {
            AV79WorkWithCurrentMetadataOnly = StringUtil.StrToBool( cgiGet( sPrefix+"AV79WorkWithCurrentMetadataOnly_PARM"));
         }
      }

      /// <summary>
      /// Handles an event for a nested instance. It rebuilds the prefix and runs INITWEB and setup
      /// with nDraw 0, so EVT0D2 runs STRUP0D0 itself. sCompEvt is passed in as the event name.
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
         PA0D2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS0D2( ) ;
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
      /// nDraw = 1 makes START0D2 run STRUP0D0 for a nested instance.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0D2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV52ParentComponent_PARM", StringUtil.RTrim( AV52ParentComponent));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV52ParentComponent)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV52ParentComponent_CTRL", StringUtil.RTrim( sCtrlAV52ParentComponent));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV79WorkWithCurrentMetadataOnly_PARM", StringUtil.BoolToStr( AV79WorkWithCurrentMetadataOnly));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV79WorkWithCurrentMetadataOnly)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV79WorkWithCurrentMetadataOnly_CTRL", StringUtil.RTrim( sCtrlAV79WorkWithCurrentMetadataOnly));
         }
      }

      /// <summary>
      /// Draws a nested instance: it starts the instance if needed and writes its parameters. WE0D2
      /// then refreshes, loads and writes the closing state, all with the component's own message
      /// list.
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
         WE0D2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a component variable by name. A leading &amp; is dropped and
      /// the name upper-cased, so "&amp;Filter" reads sPrefix + "vFILTER", the filter edit's name.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         String sCtrl;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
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
      /// Adds the style sheets and the theme's style sheet, then every script listed in
      /// Form.Jscriptsrc, counted from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619284593");
            idxLst = (int)(idxLst+1);
         }
         /* End function define_styles */
      }

      /// <summary>
      /// Adds scripts for unwrapped output only; wrapped output from getresponse includes none.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("attributesgrid.js", "?201492619284595");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
         }
         /* End function include_jscripts */
      }

      /// <summary>
      /// Adds one grid row from the current row fields. WB0D0 runs first so the page start and grid
      /// header exist before the first row. Rows past the page size are dropped unless paging is
      /// off (subGrid1_Rows 0). After the row is added, the index moves to the next row and the row
      /// control names are rebuilt with the new suffix.
      /// </summary>
      protected void sendrow_132( )
      {
         WB0D0( ) ;
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_13_idx <= subGrid1_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // Row class by background style, with subGrid1_Class "Grid": style 0 gives GridOdd,
            // style 1 GridUniform with the all-rows colour, and style 2 GridOdd. Style 3
            // alternates by index, so row 2 is GridEven and row 3 GridOdd.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0x0);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( ((int)((nGXsfl_13_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0x0);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0x0);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_13_idx+"\">") ;
            }
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavNodeid_Enabled!=0)&&(edtavNodeid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavNodeid_Internalname,StringUtil.RTrim( AV80NodeId),(string)"",TempTags+((edtavNodeid_Enabled!=0)&&(edtavNodeid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavNodeid_Enabled!=0)&&(edtavNodeid_Visible!=0) ? " onblur=\";gx.evt.onblur(14);\"" : " "),(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavNodeid_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,(int)edtavNodeid_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)1,(short)(-1),(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The icon counts as a blob when it has a path, or when both the path and the URL are
            // empty. The image source is the path when there is one and AV84Icon_GXI otherwise.
            AV61Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV61Icon))&&String.IsNullOrEmpty(StringUtil.RTrim( AV84Icon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV61Icon)));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavIcon_Internalname,(String.IsNullOrEmpty(StringUtil.RTrim( AV61Icon)) ? AV84Icon_GXI : context.PathToRelativeUrl( AV61Icon)),(string)"",(string)"",(string)"",context.GetTheme( ),(short)(-1),(short)0,(string)"",(string)"",(short)0,(short)1,(short)26,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"''",(string)"",(short)1,(bool)AV61Icon_IsBlob,(bool)false});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* ComboBox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " " + ((cmbavType.Enabled!=0)&&(cmbavType.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
            // In Ajax call mode PA0D2 has not filled the combo, so its items are added on the
            // first row and later rows reuse them.
            if ( ( nGXsfl_13_idx == 1 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vTYPE_" + sGXsfl_13_idx;
               cmbavType.Name = GXCCtl;
               cmbavType.WebTags = "";
               cmbavType.addItem("0", context.GetMessage( "Attribute", ""), 0);
               cmbavType.addItem("1", context.GetMessage( "Query Element", ""), 0);
               if ( cmbavType.ItemCount > 0 )
               {
                  AV33Type = cmbavType.getValidValue(AV33Type);
               }
            }
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavType,(string)cmbavType_Internalname,(string)AV33Type,(short)1,(string)cmbavType_Jsonclick,(short)0,(string)"",(string)"char",(string)"",(short)0,(int)cmbavType.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,TempTags+((cmbavType.Enabled!=0)&&(cmbavType.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavType.Enabled!=0)&&(cmbavType.Visible!=0) ? " onblur=\";gx.evt.onblur(16);\"" : " "),(string)"",(bool)true});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            // The combo's current value and item list are sent for this row's control name.
            cmbavType.CurrentValue = AV33Type;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavType_Internalname, "Values", cmbavType.ToJavascriptSource());
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The Name and Description cells are linked to the client-side handlers e150d2_client
            // and e160d2_client.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavName_Internalname,StringUtil.RTrim( AV26Name),(string)"",TempTags+((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavName_Enabled!=0)&&(edtavName_Visible!=0) ? " onblur=\";gx.evt.onblur(17);\"" : " "),"'"+sPrefix+"',false,'e150d2_client'",(string)"",(string)"",(string)"",(string)"",(string)edtavName_Jsonclick,(short)7,(string)ClassString,(string)StyleString,(string)ROClassString,(short)(-1),(int)edtavName_Enabled,(short)1,(string)"text",(string)"",(short)120,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)(-1),(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavName_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavData_Enabled!=0)&&(edtavData_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavData_Internalname,StringUtil.RTrim( AV13Data),(string)"",TempTags+((edtavData_Enabled!=0)&&(edtavData_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavData_Enabled!=0)&&(edtavData_Visible!=0) ? " onblur=\";gx.evt.onblur(18);\"" : " "),(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavData_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,(int)edtavData_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)1,(short)(-1),(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Row.AddRenderProperties(Grid1Column);
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavDescription_Enabled!=0)&&(edtavDescription_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDescription_Internalname,StringUtil.RTrim( AV14Description),(string)"",TempTags+((edtavDescription_Enabled!=0)&&(edtavDescription_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavDescription_Enabled!=0)&&(edtavDescription_Visible!=0) ? " onblur=\";gx.evt.onblur(19);\"" : " "),"'"+sPrefix+"',false,'e160d2_client'",(string)"",(string)"",(string)"",(string)"",(string)edtavDescription_Jsonclick,(short)7,(string)ClassString,(string)StyleString,(string)ROClassString,(short)(-1),(int)edtavDescription_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)(-1),(short)(-1),(bool)true,(string)"",(string)"left"});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavDescription_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            Grid1Container.AddRow(Grid1Row);
            // This is the same advance as in gxnrGrid1_newrow: on the last page the index wraps to
            // 1 once it passes the page size, otherwise it increases by one. With 20 rows, row 20
            // on the last page is followed by 1.
            nGXsfl_13_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_13_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1));
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            edtavNodeid_Internalname = sPrefix+"vNODEID_"+sGXsfl_13_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_13_idx;
            cmbavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_13_idx;
            edtavName_Internalname = sPrefix+"vNAME_"+sGXsfl_13_idx;
            edtavData_Internalname = sPrefix+"vDATA_"+sGXsfl_13_idx;
            edtavDescription_Internalname = sPrefix+"vDESCRIPTION_"+sGXsfl_13_idx;
         }
         /* End function sendrow_132 */
      }

      /// <summary>
      /// Builds every control's internal name from sPrefix. It must run again whenever the prefix
      /// changes, or the ids would point at another instance's controls.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockfilter_Internalname = sPrefix+"TEXTBLOCKFILTER";
         edtavFilter_Internalname = sPrefix+"vFILTER";
         tblTable1_Internalname = sPrefix+"TABLE1";
         edtavAttnamesjson_Internalname = sPrefix+"vATTNAMESJSON";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
         edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         chkavTabisactive_Internalname = sPrefix+"vTABISACTIVE";
         chkavDrilldownpopupvisible_Internalname = sPrefix+"vDRILLDOWNPOPUPVISIBLE";
         chkavWorkwithcurrentmetadataonly_Internalname = sPrefix+"vWORKWITHCURRENTMETADATAONLY";
         Gxui_layout1_Internalname = sPrefix+"GXUI_LAYOUT1";
         Form.Internalname = sPrefix+"FORM";
         subGrid1_Internalname = sPrefix+"GRID1";
      }

      /// <summary>
      /// Default control state before any event runs. The Data, NodeId and Type columns are
      /// invisible (0), while Name and Description are visible (-1). Paging is off with
      /// subGrid1_Rows 0 until Start sets 20, and Refresh replaces the English pager texts and the
      /// Text Block caption.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavDescription_Jsonclick = "";
         edtavDescription_Visible = -1;
         edtavData_Jsonclick = "";
         edtavData_Visible = 0;
         edtavName_Jsonclick = "";
         edtavName_Visible = -1;
         cmbavType_Jsonclick = "";
         cmbavType.Visible = 0;
         edtavNodeid_Jsonclick = "";
         edtavNodeid_Visible = 0;
         edtavFilter_Jsonclick = "";
         chkavWorkwithcurrentmetadataonly.Visible = 1;
         chkavDrilldownpopupvisible.Visible = 1;
         chkavTabisactive.Visible = 1;
         edtavCurrentpage_Jsonclick = "";
         edtavCurrentpage_Visible = 1;
         edtavMaxpages_Jsonclick = "";
         edtavMaxpages_Visible = 1;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Hoveringcolor = 49344;
         subGrid1_Allowhovering = -1;
         subGrid1_Selectioncolor = 8454143;
         subGrid1_Allowselection = 1;
         edtavDescription_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavDescription_Enabled = 1;
         edtavData_Enabled = 1;
         edtavName_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavName_Enabled = 1;
         cmbavType.Enabled = 1;
         edtavIcon_Menudisabled = StringUtil.Str( (decimal)(0), 1, 0);
         edtavNodeid_Enabled = 1;
         edtavDescription_Title = context.GetMessage( "Description", "");
         edtavName_Title = context.GetMessage( "Name", "");
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         edtavAttnamesjson_Jsonclick = "";
         edtavAttnamesjson_Visible = 1;
         lblTextblockfilter_Caption = context.GetMessage( "Text Block", "");
         subGrid1_Refreshtext = "Refresh";
         subGrid1_Previoustext = "Previous Page";
         subGrid1_Nexttext = "Next Page";
         subGrid1_Lasttext = "Last Page";
         subGrid1_Firsttext = "First Page";
         subGrid1_Dragdropgroup = "ATTRIBUTE";
         subGrid1_Usethemeclasses = StringUtil.Str( (decimal)(0), 1, 0);
         subGrid1_Autoheight = StringUtil.Str( (decimal)(0), 1, 0);
         subGrid1_Gridheight = StringUtil.LTrim( StringUtil.Str( (decimal)(300), 3, 0));
         Gxui_layout1_Easthidden = "true";
         Gxui_layout1_Centertitlebar = "false";
         Gxui_layout1_Westhidden = "true";
         Gxui_layout1_Southhidden = "true";
         Gxui_layout1_Northmaxheight = 31;
         Gxui_layout1_Northminheight = 31;
         Gxui_layout1_Northheight = 31;
         Gxui_layout1_Northtitlebar = "false";
         Gxui_layout1_Northsplit = "false";
         Gxui_layout1_Nested = "true";
         subGrid1_Rows = 0;
         chkavWorkwithcurrentmetadataonly.Caption = "";
         chkavDrilldownpopupvisible.Caption = "";
         chkavTabisactive.Caption = "";
      }

      /// <summary>
      /// Flushes output and closes cursors; connections are closed only when this instance created
      /// its own context (IsMain).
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
      /// Allocates empty strings, collections and SDTs for every field the handlers use, so none is
      /// null on first access, then applies the standalone formulas.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV52ParentComponent = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV83Pgmname = "";
         GXCCtl = "";
         AV33Type = "";
         AV69PopupCommandEventInfoServer = new SdtPopupCommandEventInfo(context);
         AV68MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV66MessageInfo = new SdtMessageInfo(context);
         AV64GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV9AttNamesJSON = "";
         AV18Filter = "";
         AV63GXqueryContext = new SdtGXqueryContext(context);
         AV54MetaId = "";
         sDynURL = "";
         FormProcess = "";
         AV51AfterClickOnAttributeEventInfo = new SdtAfterClickOnAttributeEventInfo(context);
         AV76SelectedAttName = "";
         AV29PropertiesEventInfo = new SdtPropertiesEventInfo(context);
         AV30PropertiesJS = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV12ClientSide = "";
         AV72ItemClicked1 = "";
         AV73ItemClicked2 = "";
         AV36AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
         AV10AttNamesJSONIntName = "";
         AV25LastAttNames2JSON = "";
         AV8AttNames2JSON = "";
         AV7AttNames2 = new GxSimpleCollection();
         AV11CalculateRelatedAttributesEventInfo = new SdtCalculateRelatedAttributesEventInfo(context);
         AV34UpdateAttributesWindowEventInfo = new SdtUpdateAttributesWindowEventInfo(context);
         AV27PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV38OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV39UserPreferences = new SdtUserPreferencesSDT(context);
         AV40UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV45CurrentPageInternalName = "";
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         AV80NodeId = "";
         AV61Icon = "";
         AV26Name = "";
         AV13Data = "";
         AV14Description = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavNodeid_Internalname = "";
         edtavIcon_Internalname = "";
         cmbavType_Internalname = "";
         edtavName_Internalname = "";
         edtavData_Internalname = "";
         edtavDescription_Internalname = "";
         GXKey = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV37FilterIntName = "";
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV19GXContext = new SdtGxContext(context);
         AV59KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         GXt_objcol_SdtKBObject3 = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV15DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel4 = new SdtGxKBModel(context);
         AV62TranslationType = "";
         AV58KBObject = new SdtKBObject(context);
         GxKBObject = new SdtGxKBObject(context);
         GXt_SdtGxKBObject5 = new SdtGxKBObject(context);
         AV28PropertiesCS = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV84Icon_GXI = "";
         GXt_char2 = "";
         lblTextblockfilter_Jsonclick = "";
         sCtrlAV52ParentComponent = "";
         sCtrlAV79WorkWithCurrentMetadataOnly = "";
         Grid1Row = new GXWebRow();
         ROClassString = "";
         /* GeneXus formulas. */
         AV83Pgmname = "AttributesGrid";
         context.Gx_err = 0;
         edtavNodeid_Enabled = 0;
         cmbavType.Enabled = 0;
         edtavData_Enabled = 0;
      }

      /// <summary>
      /// getresponse sets this to 1 so INITWEB does not read URL parameters again.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero once an Ajax call fails validation in INITWEB; webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when the request came through INITWEB's dyncomponent path; without it webExecute throws
      /// for requests that are not in Ajax call mode.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Number of grid rows in the last render. It is posted back in nRC_Grid1 and is the upper
      /// bound of gxnrGrid1_newrow.
      /// </summary>
      private short nRC_Grid1 ;
      private short AV44CurrentPage ;
      private short AV46RowsPerPage ;
      private short initialized ;
      /// <summary>
      /// 1 selects wrapped HTML table output from getresponse; 0 selects the client-script grid and
      /// the full form.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Load sets this to 1 when rows are sent and back to 0 when a record lies past the page;
      /// subgrid1_nextpage moves only while it is 0.
      /// </summary>
      private short GRID1_nEOF ;
      private short AV47CurrentPageClient ;
      /// <summary>
      /// Grid page size in rows; 0 means no paging.
      /// </summary>
      private short subGrid1_Rows ;
      /// <summary>
      /// RF0D2 sets this to 13 after loading; wb_table1_4_0D2e then closes the grid and resets it
      /// to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short AV48MaxPages ;
      /// <summary>
      /// 1 when a nested instance is being drawn and 0 when it processes an event; START0D2 runs
      /// STRUP0D0 only in the first case.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 once STRUP0D0 has run for this instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 once PA0D2 has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV49StartIndex ;
      private short AV50EndIndex ;
      /// <summary>
      /// Current grid row number, counted from 1 and advanced by sendrow_132.
      /// </summary>
      private short nGXsfl_13_idx=1 ;
      private short subGrid1_Backstyle ;
      private int Grid1_PageSize13 ;
      private int edtavNodeid_Enabled ;
      private int edtavData_Enabled ;
      /// <summary>
      /// Counter value of the first record shown on the current page, counted from 0.
      /// </summary>
      private int GRID1_nFirstRecordOnPage ;
      private int Gxui_layout1_Northheight ;
      private int Gxui_layout1_Northminheight ;
      private int Gxui_layout1_Northmaxheight ;
      private int edtavAttnamesjson_Visible ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int edtavName_Enabled ;
      private int edtavDescription_Enabled ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavMetaid_Visible ;
      private int edtavMaxpages_Visible ;
      private int edtavCurrentpage_Visible ;
      /// <summary>
      /// 1 when the last page was requested; it changes the row window in Load and the index wrap
      /// in sendrow_132.
      /// </summary>
      private int subGrid1_Islastpage ;
      /// <summary>
      /// Counts every record Load processes in this request, shown or not.
      /// </summary>
      private int GRID1_nCurrentRecord ;
      /// <summary>
      /// Guards the single reload from the first page in RF0D2.
      /// </summary>
      private int GRID1_nGridOutOfScope ;
      private int GRID1_nRecordCount ;
      private int AV43i ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavNodeid_Visible ;
      private int edtavName_Visible ;
      private int edtavData_Visible ;
      private int edtavDescription_Visible ;
      /// <summary>
      /// Timestamps in milliseconds of the previous and the latest click, compared by S172.
      /// </summary>
      private long AV74Milliseconds1 ;
      private long AV75Milliseconds2 ;
      private string AV52ParentComponent ;
      /// <summary>
      /// Parameter value this instance last ran with; it is posted back and compared in
      /// componentprepare.
      /// </summary>
      private string wcpOAV52ParentComponent ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavDescription_Menudisabled ;
      private string edtavName_Menudisabled ;
      private string edtavIcon_Menudisabled ;
      private string AV83Pgmname ;
      private string GXCCtl ;
      private string AV33Type ;
      private string chkavTabisactive_Internalname ;
      private string chkavDrilldownpopupvisible_Internalname ;
      private string chkavWorkwithcurrentmetadataonly_Internalname ;
      private string AV9AttNamesJSON ;
      private string AV18Filter ;
      private string AV54MetaId ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV76SelectedAttName ;
      private string AV12ClientSide ;
      private string AV72ItemClicked1 ;
      private string AV73ItemClicked2 ;
      private string AV10AttNamesJSONIntName ;
      private string AV25LastAttNames2JSON ;
      private string AV8AttNames2JSON ;
      private string AV45CurrentPageInternalName ;
      private string Gxui_layout1_Nested ;
      private string Gxui_layout1_Northsplit ;
      private string Gxui_layout1_Northtitlebar ;
      private string Gxui_layout1_Southhidden ;
      private string Gxui_layout1_Westhidden ;
      private string Gxui_layout1_Centertitlebar ;
      private string Gxui_layout1_Easthidden ;
      private string subGrid1_Gridheight ;
      private string subGrid1_Autoheight ;
      private string subGrid1_Usethemeclasses ;
      private string subGrid1_Dragdropgroup ;
      private string subGrid1_Firsttext ;
      private string subGrid1_Lasttext ;
      private string subGrid1_Nexttext ;
      private string subGrid1_Previoustext ;
      private string subGrid1_Refreshtext ;
      private string lblTextblockfilter_Caption ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavAttnamesjson_Internalname ;
      private string edtavAttnamesjson_Jsonclick ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string edtavName_Title ;
      private string edtavDescription_Title ;
      private string AV80NodeId ;
      private string AV26Name ;
      private string AV13Data ;
      private string AV14Description ;
      private string edtavMetaid_Internalname ;
      private string edtavMetaid_Jsonclick ;
      private string edtavMaxpages_Internalname ;
      private string edtavMaxpages_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavNodeid_Internalname ;
      private string edtavIcon_Internalname ;
      private string cmbavType_Internalname ;
      private string edtavName_Internalname ;
      private string edtavData_Internalname ;
      private string edtavDescription_Internalname ;
      private string GXKey ;
      private string edtavFilter_Internalname ;
      private string AV37FilterIntName ;
      private string lblTextblockfilter_Internalname ;
      private string AV62TranslationType ;
      private string GXt_char2 ;
      private string tblTable1_Internalname ;
      private string lblTextblockfilter_Jsonclick ;
      private string edtavFilter_Jsonclick ;
      private string sCtrlAV52ParentComponent ;
      private string sCtrlAV79WorkWithCurrentMetadataOnly ;
      private string ROClassString ;
      private string edtavNodeid_Jsonclick ;
      private string cmbavType_Jsonclick ;
      private string edtavName_Jsonclick ;
      private string edtavData_Jsonclick ;
      private string edtavDescription_Jsonclick ;
      private string Dispatcher_Internalname ;
      private string Browserwindow_Internalname ;
      private string Gxui_layout1_Internalname ;
      /// <summary>
      /// Four-digit form of nGXsfl_13_idx, used as the suffix of each row's control names, for
      /// example vNAME_0001.
      /// </summary>
      private string sGXsfl_13_idx="0001" ;
      private bool AV79WorkWithCurrentMetadataOnly ;
      private bool wcpOAV79WorkWithCurrentMetadataOnly ;
      private bool entryPointCalled ;
      private bool AV71IsDoubleClick ;
      private bool AV77ForceUpdate ;
      /// <summary>
      /// False until WB0D0 has written the page start and grid header in the current pass.
      /// </summary>
      private bool wbLoad ;
      private bool AV32TabIsActive ;
      private bool AV16DrillDownPopupVisible ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted page number fails validation; it blocks event handlers in EVT0D2.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private bool AV61Icon_IsBlob ;
      private string AV84Icon_GXI ;
      private string AV61Icon ;
      /// <summary>
      /// Grid definition and rows collected for the client; sendrow_132 adds rows and
      /// wb_table1_4_0D2e writes it out.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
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
      private GXCombobox cmbavType ;
      private GXCheckbox chkavTabisactive ;
      private GXCheckbox chkavDrilldownpopupvisible ;
      private GXCheckbox chkavWorkwithcurrentmetadataonly ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst, the component's own list, is
      /// active.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV7AttNames2 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV30PropertiesJS ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV28PropertiesCS ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV64GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV59KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection GXt_objcol_SdtKBObject3 ;
      private SdtAfterChangeKBEventInfo AV36AfterChangeKBEventInfo ;
      private SdtAfterClickOnAttributeEventInfo AV51AfterClickOnAttributeEventInfo ;
      private SdtCalculateRelatedAttributesEventInfo AV11CalculateRelatedAttributesEventInfo ;
      private SdtGxKBModel AV15DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel4 ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxKBObject GXt_SdtGxKBObject5 ;
      private SdtGxContext AV19GXContext ;
      private SdtGXqueryContext AV63GXqueryContext ;
      /// <summary>
      /// The GXt_ fields are temporaries for out arguments; each result is copied into its AV field
      /// after the call.
      /// </summary>
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtKBObject AV58KBObject ;
      private SdtMessageInfo AV66MessageInfo ;
      private SdtMessagePopupParameters AV68MessagePopupParameters ;
      private SdtUserPreferencesSDT AV38OldUserPreferences ;
      private SdtUserPreferencesSDT AV39UserPreferences ;
      private SdtPopupCommandEventInfo AV69PopupCommandEventInfoServer ;
      private SdtPopupCommandEventInfo AV27PopupCommandEventInfo ;
      private SdtPropertiesEventInfo AV29PropertiesEventInfo ;
      private SdtUpdateAttributesWindowEventInfo AV34UpdateAttributesWindowEventInfo ;
      private SdtUserPreferencesChangedEventInfo AV40UserPreferencesChangedEventInfo ;
   }

}
