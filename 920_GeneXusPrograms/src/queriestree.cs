/*
 * Serves a web component that shows a tree of queries in the browser, together with a command menu
 * and a dispatcher control that relays tree actions to other components. A request enters through
 * webExecute, or through the component lifecycle methods componentprepare, componentstart,
 * componentdraw, componentprocess and getresponse. Each path runs PA072 for one-time setup, WS072
 * to start up and route the posted event, and WE072 to refresh and write the markup. Nearly every
 * variable goes to the browser in RenderHtmlCloseForm072 and comes back in STRUP070, so those two
 * lists must stay in step. The refresh event E11072 loads the query context, points the tree at
 * its lazy loader and translates menu captions, while the S-numbered routines handle node
 * selection, property edits, renames and opening a query.
 */
using System;
using System.Net;
using System.Data;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
using System.Web.SessionState;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	/// <summary>
	/// Web component class. sPrefix decides whether it runs as a top-level page (empty prefix) or
	/// embedded under a component prefix. All request state lives in fields, and they are refilled
	/// from the post on every round trip.
	/// </summary>
	public class queriestree : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Set to 1 by getresponse, so INITWEB does not read URL parameters when the component is
      /// rendered wrapped inside another page.
      /// </summary>
      short nGotPars ;
      /// <summary>
      /// Becomes 1 when INITWEB rejects an ajax call. webExecute then skips page processing and the
      /// ajax reply.
      /// </summary>
      short GxWebError ;
      /// <summary>
      /// Becomes 1 only for a "dyncomponent" request. After WS072, webExecute throws for a non-ajax
      /// request unless this flag is set.
      /// </summary>
      short nDynComponent ;
      /// <summary>
      /// While this is 0, webExecute creates the controls and runs initialize before anything else.
      /// </summary>
      short initialized ;
      short wbEnd ;
      short wbStart ;
      /// <summary>
      /// WCStart sets this to 1 and componentprocess sets it to 0. For an embedded instance,
      /// START072 runs STRUP070 only when this is 1, so an event-only pass defers reading posted
      /// values to EVT072.
      /// </summary>
      short nDraw ;
      /// <summary>
      /// Set by STRUP070. It guards every later call so posted values are read into the fields at
      /// most once per instance.
      /// </summary>
      short nDoneStart ;
      /// <summary>
      /// One-time guard for PA072, which is called from several lifecycle paths.
      /// </summary>
      short nDonePA ;
      short gxcookieaux ;
      short nGXWrapped ;
      /// <summary>
      /// Loop cursor of S122 over the selected node's descriptors. Like the other loop cursors
      /// below, it is also written to and read from a hidden field.
      /// </summary>
      int AV82GXV5 ;
      int AV78GXV2 ;
      /// <summary>
      /// 1-based loop cursor of S142 over AV25NodeData.
      /// </summary>
      int AV80GXV4 ;
      /// <summary>
      /// 1-based loop cursor of S152 over AV25NodeData.
      /// </summary>
      int AV79GXV3 ;
      /// <summary>
      /// 1-based loop cursor of S112 over the tree menu buttons.
      /// </summary>
      int AV77GXV1 ;
      /// <summary>
      /// Visibility flag of the meta id edit box: 1 shows it, 0 hides it. E11072 sets it to 0.
      /// </summary>
      int edtavMetaid_Visible ;
      /// <summary>
      /// 1-based index used by define_styles to walk Form.Jscriptsrc.
      /// </summary>
      int idxLst ;
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for a top-level page. Otherwise it is the component prefix followed by the subfile
      /// prefix, and it starts every control and hidden-field name this instance writes or reads.
      /// </summary>
      string sPrefix ;
      string sCompPrefix ;
      string sSFPrefix ;
      /// <summary>
      /// Program name passed to the trace calls in E11072. STRUP070 also reloads it from the posted
      /// vPGMNAME field.
      /// </summary>
      string AV76Pgmname ;
      string sDynURL ;
      string FormProcess ;
      /// <summary>
      /// Message text. S122 fills it with the "opening" status, and S162 treats any non-empty value
      /// as a rename error to show in a popup.
      /// </summary>
      string Gx_msg ;
      string AV41QueryDsc ;
      string AV42QueryName ;
      string AV30ObjectType ;
      /// <summary>
      /// Identifier of a tree node. Its text is comma-separated, and the routines below read the
      /// first segment as the object type identifier and the second as the object name or id.
      /// </summary>
      string AV27NodeId ;
      string AV6ClientSide ;
      string AV40PropValue_Par ;
      string AV38PropName_Par ;
      string AV28NodeId_Par ;
      string AV9DropNodeName ;
      string AV10DropNodeType ;
      string AV11DropTargetName ;
      string AV34ParentNodeId ;
      string AV29ObjectName ;
      string AV50ToNodeId ;
      string AV14FromNodeId ;
      string AV39PropValue_Old ;
      string AV20KBObjectProperty ;
      string AV68Error ;
      string AV23NewNodeId ;
      string AV60FolderName ;
      /// <summary>
      /// Tree control properties, stored as strings such as "true" or "false".
      /// initialize_properties sets them, E11072 overrides some, and all of them travel as
      /// GXUI_TREEVIEW1_* hidden fields.
      /// </summary>
      string Gxui_treeview1_Frame ;
      string Gxui_treeview1_Border ;
      string Gxui_treeview1_Autoscroll ;
      string Gxui_treeview1_Rootid ;
      string Gxui_treeview1_Rootvisible ;
      string Gxui_treeview1_Enabledragdrop ;
      string Gxui_treeview1_Dragdropgroup ;
      string Gxui_treeview1_Lazyloading ;
      string Gxui_treeview1_Loaderurl ;
      /// <summary>
      /// Name of the control that should receive focus. It is written as the GX_FocusControl hidden
      /// field and also sent as an ajax attribute.
      /// </summary>
      string GX_FocusControl ;
      string TempTags ;
      string ClassString ;
      string StyleString ;
      /// <summary>
      /// Internal name of the meta id edit box, "vMETAID" after the prefix. init_default_properties
      /// derives it.
      /// </summary>
      string edtavMetaid_Internalname ;
      /// <summary>
      /// Current meta id taken from the query context. It goes into the tree loader URL, the
      /// permission check and every backend property update.
      /// </summary>
      string AV64MetaId ;
      string edtavMetaid_Jsonclick ;
      string chkavHasnewquerypermission_Internalname ;
      /// <summary>
      /// sXEvt always holds the raw posted _EventName. sEvt is the event being dispatched: posted
      /// for a top-level page, passed in by componentprocess when embedded.
      /// </summary>
      string sXEvt ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      /// <summary>
      /// Key recovered by decrypting the GX_SESSION_ID cookie with the server key in PA072 and
      /// STRUP070.
      /// </summary>
      string GXKey ;
      string Gxui_treeview1_Internalname ;
      /// <summary>
      /// Node currently selected in the tree. It is read by S132 and S162 and starts out empty in
      /// initialize.
      /// </summary>
      string Gxui_treeview1_Selectednode ;
      string Gxui_menu1_Internalname ;
      string Dispatcher_Internalname ;
      bool entryPointCalled ;
      bool AV61ShareHidden ;
      bool AV47SaveAsHidden ;
      bool AV8DeleteHidden ;
      bool AV32OpenHidden ;
      bool AV22NewFolderHidden ;
      /// <summary>
      /// Modify-permission flag. It only round-trips through the vHASMODIFYPERMISSION hidden field
      /// here.
      /// </summary>
      bool AV66HasModifyPermission ;
      /// <summary>
      /// Result of S162. It is false only when node names are shown and a rename message is
      /// pending.
      /// </summary>
      bool AV56IsValid ;
      bool Gxui_treeview1_Editable ;
      bool wbLoad ;
      /// <summary>
      /// Result of the "NewQuery" permission check in E11072. It is shown in a checkbox that E11072
      /// hides.
      /// </summary>
      bool AV72HasNewQueryPermission ;
      bool Rfr0gs ;
      bool wbErr ;
      /// <summary>
      /// Temporary that receives the boolean out parameter of the permission check before it is
      /// copied into AV72HasNewQueryPermission.
      /// </summary>
      bool GXt_boolean3 ;
      /// <summary>
      /// Checked after each subroutine call. When it is true, the caller returns at once instead of
      /// running its remaining steps.
      /// </summary>
      bool returnInSub ;
      /// <summary>
      /// Page form holding meta tags, script sources and the internal name of the form.
      /// </summary>
      GXWebForm Form ;
      /// <summary>
      /// Handles to the named data stores. Both constructors fetch them from the context by name.
      /// </summary>
      IGxDataStore dsDB2400 ;
      IGxDataStore dsDB2Common ;
      IGxDataStore dsAS400 ;
      IGxDataStore dsInformix ;
      IGxDataStore dsMySQL ;
      IGxDataStore dsPostgreSQL ;
      IGxDataStore dsOracle ;
      IGxDataStore dsSQLServer ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Checkbox control for vHASNEWQUERYPERMISSION. createObjects must build it before PA072 or
      /// initialize_properties set its properties.
      /// </summary>
      GXCheckbox chkavHasnewquerypermission ;
      /// <summary>
      /// BackMsgLst keeps the caller's context.GX_msglist while LclMsgLst stands in for it. Every
      /// lifecycle entry point swaps the two lists and restores them afterwards.
      /// </summary>
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      /// <summary>
      /// Segments of the last node id split on commas. Its items are read with 1-based positions.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      IGxCollection AV7ColStrAux ;
      /// <summary>
      /// Tree context-menu buttons built by queriestreemenu. S112 then relabels them.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      IGxCollection AV51treeMenu ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      IGxCollection GXt_objcol_SdtgxuiButton4 ;
      /// <summary>
      /// Property descriptors (name/value pairs) of the selected node. S122, S142 and S152 read or
      /// update them by property name.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      IGxCollection AV48SelectedNodeData ;
      /// <summary>
      /// Descriptor list that S142 and S152 search. When no node id parameter is given, it is
      /// pointed at AV48SelectedNodeData.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      IGxCollection AV25NodeData ;
      /// <summary>
      /// Errors returned by the permission check in E11072.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      IGxCollection AV73GXqueryErrors ;
      SdtAfterChangeKBEventInfo AV5AfterChangeKBEventInfo ;
      SdtQueryFolderPropertyChangeEventInfo AV13FolderPropertyChangeEventInfo ;
      SdtGxContext GxContext ;
      SdtGxContext GXt_SdtGxContext2 ;
      SdtGXqueryContext AV70GXqueryContext ;
      SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      SdtgxuiButton AV16gxuiButton ;
      SdtgxuiTreeviewNode AV17gxuiTreeviewNode ;
      SdtGXqueryPropertyDescriptor AV37Property ;
      SdtMessageInfo AV57MessageInfo ;
      SdtMessagePopupParameters AV58MessagePopupParameters ;
      SdtNewQueryPopupParameters AV54NewQueryPopupParameters ;
      SdtUserPreferencesSDT AV52UserPreferences ;
      SdtUserPreferencesSDT AV31OldUserPreferences ;
      SdtOpenQueryEventInfo AV33OpenQueryEventInfo ;
      SdtPopupCommandEventInfo AV35PopupCommandEventInfo ;
      SdtPropertiesEventInfo AV36PropertiesEventInfo ;
      SdtQueryPropertyChangeEventInfo AV43QueryPropertyChangeEventInfo ;
      SdtRefreshComboEventInfo AV59RefreshComboEventInfo ;
      SdtRefreshGridEventInfo AV55RefreshGridEventInfo ;
      SdtRefreshQueriesTreeEventInfo AV44RefreshQueriesTreeInfo ;
      SdtShowSpecialTabEventInfo AV63ShowSpecialTabEventInfo ;
      SdtStatusMessageEventInfo AV69StatusMessageEventInfo ;
      SdtUserPreferencesChangedEventInfo AV53UserPreferencesChangedEventInfo ;
      /// <summary>
      /// Constructor for a top-level page. It creates its own context and loads the data stores,
      /// and IsMain = true makes cleanup close the connections this instance opened.
      /// </summary>
      public queriestree( )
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
         IsMain = true ;
         // Only an instance without a component prefix sets the GXquery default theme.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Constructor for use inside another program's context. IsMain = false, so cleanup leaves
      /// that shared context's connections open for the owner.
      /// </summary>
      public queriestree( IGxContext context )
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

      public void execute( )
      {
         executePrivate();
         return  ;
      }

      /// <summary>
      /// Marks the instance as dynamic rather than static, then runs the full web request cycle.
      /// </summary>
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
      /// Builds the checkbox object. It must run before PA072 and initialize_properties, because
      /// both set properties on this object.
      /// </summary>
      protected override void createObjects( )
      {
         chkavHasnewquerypermission = new GXCheckbox();
      }

      /// <summary>
      /// Resets control properties. For a top-level page that has not been given parameters, it
      /// reads the first URL parameter and routes the request by it. "dyncall" hands the next
      /// parameter to dyncall. "dyncomponent" renders this component into the ajax response, with
      /// its prefixes taken from the next two parameters. "gxajaxEvt" moves on to the following
      /// parameter. Any other value is restored to its undecrypted form. Each branch first
      /// validates the call and sets GxWebError = 1 on failure.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         // Internal control names depend on sPrefix, so properties are reset before any parameter
         // is read.
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // Kept before decryption so that a plain request, whose first parameter is not an
               // encrypted command, can restore the original text at the end.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Runs the embedded lifecycle in order (prepare, start, draw), wrapped in the
                  // start and end markers of the component response.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  setjustcreated();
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
                  // Not a recognized command, so the parameter is put back exactly as received.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// Turns on the base class's integrated security for this component.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// The integrated security check runs at GAMSecurityLevel.SecurityLow.
      /// </summary>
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
      /// Main request cycle. It initializes once, parses parameters, and, unless INITWEB already
      /// answered an ajax call, runs PA072 and WS072. It then either refuses a non-ajax run that is
      /// not a dynamic component, or answers an ajax request with JSON or a redirect. cleanup runs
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
         // In ajax call mode dyncall has already written the reply, so page processing is skipped.
         if ( ! isAjaxCallMode( ) )
         {
            PA072( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name is reset before WS072, which may overwrite it from the posted
               // vPGMNAME field.
               AV76Pgmname = "QueriesTree";
               context.Gx_err = 0 ;
               WS072( ) ;
               // A plain non-ajax page request reaches this point only when nDynComponent is 0, so
               // this component cannot be opened as a standalone page.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // With no pending redirect location, the collected ajax state is sent back as JSON.
               // Otherwise the headers and the redirect are emitted and queued ajax commands are
               // dispatched.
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
                  RenderHtmlHeaders( ) ;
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
      /// Opens the page. A top-level page writes the localized title, an optional BASE tag and the
      /// style sheets. Script sets differ between smart devices and other clients. A top-level page
      /// then opens the body and the MAINFORM form that posts back to queriestree.aspx.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Queries Tree", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( ! context.isSmartDevice( ) )
         {
            // The build-number suffix is appended to the script URL as a query string.
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?20149261931290");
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
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body") ;
            // The body is written with zero opacity through its inline style.
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("queriestree.aspx") + "\">") ;
            // Hidden fields for the event name, grid id and row id. START072 and EVT072 read them
            // back after a post.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes every piece of state the next post needs. Structured variables go as ajax
      /// attributes on an ajax request and as serialized hidden fields otherwise. Scalars always go
      /// as hidden fields named sPrefix + "v" + NAME. Each field written here must be read back
      /// under the same name in STRUP070, or its value is lost on the next round trip. A top-level
      /// page then closes the form, the body and the html.
      /// </summary>
      protected void RenderHtmlCloseForm072( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTREEMENU", AV51treeMenu);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTREEMENU", AV51treeMenu);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITREEVIEWNODE", AV17gxuiTreeviewNode);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITREEVIEWNODE", AV17gxuiTreeviewNode);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDNODEDATA", AV48SelectedNodeData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDNODEDATA", AV48SelectedNodeData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTATUSMESSAGEEVENTINFO", AV69StatusMessageEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTATUSMESSAGEEVENTINFO", AV69StatusMessageEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV52UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV52UserPreferences);
         }
         // Written with trailing blanks trimmed. Here and in the other RTrim calls below, values
         // come back without trailing spaces.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOPENQUERYEVENTINFO", AV33OpenQueryEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOPENQUERYEVENTINFO", AV33OpenQueryEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTY", AV37Property);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTY", AV37Property);
         }
         // Integers are written with up to 8 digits and no decimals, then left-trimmed. For
         // example, a cursor value of 3 is written as "3".
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYDSC", StringUtil.RTrim( AV41QueryDsc));
         GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYNAME", StringUtil.RTrim( AV42QueryName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTTYPE", StringUtil.RTrim( AV30ObjectType));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLSTRAUX", AV7ColStrAux);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLSTRAUX", AV7ColStrAux);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID", StringUtil.RTrim( AV27NodeId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV6ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV36PropertiesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV36PropertiesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV16gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV16gxuiButton);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSHAREHIDDEN", StringUtil.BoolToStr( AV61ShareHidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSAVEASHIDDEN", StringUtil.BoolToStr( AV47SaveAsHidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDELETEHIDDEN", StringUtil.BoolToStr( AV8DeleteHidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOPENHIDDEN", StringUtil.BoolToStr( AV32OpenHidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNEWFOLDERHIDDEN", StringUtil.BoolToStr( AV22NewFolderHidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHASMODIFYPERMISSION", StringUtil.BoolToStr( AV66HasModifyPermission));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPVALUE_PAR", StringUtil.RTrim( AV40PropValue_Par));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPNAME_PAR", StringUtil.RTrim( AV38PropName_Par));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNODEDATA", AV25NodeData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNODEDATA", AV25NodeData);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vNODEID_PAR", StringUtil.RTrim( AV28NodeId_Par));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDROPNODENAME", StringUtil.RTrim( AV9DropNodeName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDROPNODETYPE", StringUtil.RTrim( AV10DropNodeType));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDROPTARGETNAME", StringUtil.RTrim( AV11DropTargetName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHCOMBOEVENTINFO", AV59RefreshComboEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHCOMBOEVENTINFO", AV59RefreshComboEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHGRIDEVENTINFO", AV55RefreshGridEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHGRIDEVENTINFO", AV55RefreshGridEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARENTNODEID", StringUtil.RTrim( AV34ParentNodeId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOBJECTNAME", StringUtil.RTrim( AV29ObjectName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vISVALID", StringUtil.BoolToStr( AV56IsValid));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV58MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV58MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV35PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV35PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV57MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV57MessageInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vTONODEID", StringUtil.RTrim( AV50ToNodeId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFROMNODEID", StringUtil.RTrim( AV14FromNodeId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROPVALUE_OLD", StringUtil.RTrim( AV39PropValue_Old));
         GxWebStd.gx_hidden_field( context, sPrefix+"vKBOBJECTPROPERTY", StringUtil.RTrim( AV20KBObjectProperty));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO", AV43QueryPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO", AV43QueryPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFOLDERPROPERTYCHANGEEVENTINFO", AV13FolderPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFOLDERPROPERTYCHANGEEVENTINFO", AV13FolderPropertyChangeEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSHOWSPECIALTABEVENTINFO", AV63ShowSpecialTabEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSHOWSPECIALTABEVENTINFO", AV63ShowSpecialTabEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV76Pgmname));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYPOPUPPARAMETERS", AV54NewQueryPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYPOPUPPARAMETERS", AV54NewQueryPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vERROR", StringUtil.RTrim( AV68Error));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNEWNODEID", StringUtil.RTrim( AV23NewNodeId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFOLDERNAME", StringUtil.RTrim( AV60FolderName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHQUERIESTREEINFO", AV44RefreshQueriesTreeInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHQUERIESTREEINFO", AV44RefreshQueriesTreeInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV31OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV31OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV53UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV53UserPreferencesChangedEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV5AfterChangeKBEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV5AfterChangeKBEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Editable", StringUtil.BoolToStr( Gxui_treeview1_Editable));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Frame", StringUtil.RTrim( Gxui_treeview1_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Border", StringUtil.RTrim( Gxui_treeview1_Border));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Autoscroll", StringUtil.RTrim( Gxui_treeview1_Autoscroll));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootid", StringUtil.RTrim( Gxui_treeview1_Rootid));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootvisible", StringUtil.RTrim( Gxui_treeview1_Rootvisible));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Rootvisible", StringUtil.RTrim( Gxui_treeview1_Rootvisible));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Enabledragdrop", StringUtil.RTrim( Gxui_treeview1_Enabledragdrop));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Dragdropgroup", StringUtil.RTrim( Gxui_treeview1_Dragdropgroup));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Lazyloading", StringUtil.RTrim( Gxui_treeview1_Lazyloading));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Lazyloading", StringUtil.RTrim( Gxui_treeview1_Lazyloading));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Loaderurl", StringUtil.RTrim( Gxui_treeview1_Loaderurl));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TREEVIEW1_Loaderurl", StringUtil.RTrim( Gxui_treeview1_Loaderurl));
         // An embedded component answering an ajax request also needs its own client script.
         if ( StringUtil.Len( sPrefix) > 0 && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("queriestree.js", "?20149261931524");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level page owns the form. It sends the ajax encryption key, the component
         // list, the server commands and the state before closing the form, then includes the
         // scripts and closes the body and html.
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
      /// Writes the component body once per instance, guarded by wbLoad. The body holds the message
      /// list, empty containers for the menu, dispatcher and tree user controls, the meta id edit
      /// box and the permission checkbox. On an ajax request, output is disabled so the markup is
      /// not sent.
      /// </summary>
      protected void WB070( )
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
            // An embedded instance records its program name in the _CMPPGM hidden field so the
            // client knows which page serves this prefix.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "queriestree.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_MENU1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_TREEVIEW1Container\"></div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The meta id edit box takes its visibility from edtavMetaid_Visible, which E11072
            // sets to 0. The value is still posted back and read in STRUP070.
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV64MetaId), StringUtil.RTrim( context.localUtil.Format( AV64MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(5);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_QueriesTree.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 6,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox posts "true" or "false", which STRUP070 converts back with StrToBool.
            GxWebStd.gx_checkbox_ctrl( context, chkavHasnewquerypermission_Internalname, StringUtil.BoolToStr( AV72HasNewQueryPermission), "", chkavHasnewquerypermission.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(6, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(6);\"");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the write flags. A top-level page adds meta tags and clears the redirect location,
      /// the user-return flag and the handled flag. STRUP070 runs at most once, and only for a
      /// top-level page or an embedded instance that is being drawn (nDraw = 1).
      /// </summary>
      protected void START072( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Queries Tree", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
               {
               }
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP070( ) ;
            }
         }
      }

      /// <summary>
      /// STRUP070, started from START072, must read the posted values into the fields before EVT072
      /// dispatches an event that uses them.
      /// </summary>
      protected void WS072( )
      {
         START072( ) ;
         EVT072( ) ;
      }

      /// <summary>
      /// Routes the posted event. It acts only on a POST that is not a just-created component and,
      /// when embedded, only if the posted event name contains this prefix. A leading "E" marks a
      /// user event and a trailing "." marks a standard one. For example, "ERFR." is stripped to
      /// "RFR.", then to "RFR".
      /// </summary>
      protected void EVT072( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Nothing is dispatched once a redirect is pending, the user has returned, or an error
            // has been flagged.
            if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( ( context.wbHandled == 0 ) )
               {
                  // A top-level page reads the event from the post. An embedded instance uses the
                  // sEvt that componentprocess passed in.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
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
                              // An embedded instance that skipped start-up (nDraw = 0) reads the
                              // posted values now, before handling the event.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP070( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else
                           {
                              // REFRESH runs the refresh event E11072, which reconfigures the tree
                              // and rebuilds the menu.
                              if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                 {
                                    STRUP070( ) ;
                                 }
                                 if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       /* Execute user event: E11072 */
                                       E11072 ();
                                    }
                                 }
                              }
                              else
                              {
                                 // LOAD runs E12072, which has no body.
                                 if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP070( ) ;
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          /* Execute user event: E12072 */
                                          E12072 ();
                                       }
                                    }
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                    {
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP070( ) ;
                                       }
                                       if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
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
                                    else
                                    {
                                       // LSCR moves focus to the meta id edit box and sends that
                                       // choice to the client as an ajax attribute.
                                       if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                       {
                                          if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                          {
                                             STRUP070( ) ;
                                          }
                                          if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                dynload_actions( ) ;
                                                GX_FocusControl = edtavMetaid_Internalname ;
                                                context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                             }
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any non-empty event marks the request handled, including names that match
                     // none of the branches above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ends the component pass. Unless a redirect is already pending, it refreshes (E11072,
      /// E12072, then the body), and if that still causes no redirect it writes the closing state
      /// and form.
      /// </summary>
      protected void WE072( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm072( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation per instance. An embedded instance recomputes its control properties
      /// with its prefix. A top-level page creates the GX_SESSION_ID cookie when it is missing,
      /// storing the encryption key encrypted with the server key. GXKey is then recovered from
      /// that cookie, and the checkbox is configured.
      /// </summary>
      protected void PA072( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(0));
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            chkavHasnewquerypermission.Name = "vHASNEWQUERYPERMISSION";
            chkavHasnewquerypermission.WebTags = "";
            chkavHasnewquerypermission.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnewquerypermission_Internalname, "Caption", chkavHasnewquerypermission.Caption);
            chkavHasnewquerypermission.CheckedValue = "false";
            // On a full page load the meta id edit box gets the initial focus. Ajax requests keep
            // the focus they already have.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavMetaid_Internalname ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF072( ) ;
      }

      /// <summary>
      /// Runs E11072. E12072 and the body are written only if E11072 set no redirect location and
      /// did not flag a user return.
      /// </summary>
      protected void RF072( )
      {
         /* Execute user event: E11072 */
         E11072 ();
         if ( ! ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) != 0 ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Execute user event: E12072 */
            E12072 ();
            WB070( ) ;
         }
      }

      /// <summary>
      /// Start-up that runs before events. On a real post (not a just-created component), it reads
      /// every structured variable from its hidden field, every scalar from its named field, and
      /// the tree properties. Without a post, nothing is read and the fields keep the defaults from
      /// initialize.
      /// </summary>
      protected void STRUP070( )
      {
         /* Before Start, stand alone formulas. */
         AV76Pgmname = "QueriesTree";
         context.Gx_err = 0;
         // wbGlbDoneStart becomes 1, which componentprepare checks before reading component
         // parameters.
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vTREEMENU"), AV51treeMenu);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITREEVIEWNODE"), AV17gxuiTreeviewNode);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDNODEDATA"), AV48SelectedNodeData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTATUSMESSAGEEVENTINFO"), AV69StatusMessageEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV52UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOPENQUERYEVENTINFO"), AV33OpenQueryEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTY"), AV37Property);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLSTRAUX"), AV7ColStrAux);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV36PropertiesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV16gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNODEDATA"), AV25NodeData);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHCOMBOEVENTINFO"), AV59RefreshComboEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHGRIDEVENTINFO"), AV55RefreshGridEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV58MessagePopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV35PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV57MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO"), AV43QueryPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFOLDERPROPERTYCHANGEEVENTINFO"), AV13FolderPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSHOWSPECIALTABEVENTINFO"), AV63ShowSpecialTabEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWQUERYPOPUPPARAMETERS"), AV54NewQueryPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHQUERIESTREEINFO"), AV44RefreshQueriesTreeInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV31OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV53UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV5AfterChangeKBEventInfo);
            /* Read variables values. */
            AV64MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64MetaId", AV64MetaId);
            AV72HasNewQueryPermission = StringUtil.StrToBool( cgiGet( chkavHasnewquerypermission_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72HasNewQueryPermission", StringUtil.BoolToStr( AV72HasNewQueryPermission));
            Gx_msg = cgiGet( sPrefix+"vMSG");
            // Numbers are parsed with the user's decimal point and thousands separator, then
            // truncated to int.
            AV82GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV41QueryDsc = cgiGet( sPrefix+"vQUERYDSC");
            AV42QueryName = cgiGet( sPrefix+"vQUERYNAME");
            AV30ObjectType = cgiGet( sPrefix+"vOBJECTTYPE");
            AV27NodeId = cgiGet( sPrefix+"vNODEID");
            AV6ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV78GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV61ShareHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vSHAREHIDDEN"));
            AV47SaveAsHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vSAVEASHIDDEN"));
            AV8DeleteHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vDELETEHIDDEN"));
            AV32OpenHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vOPENHIDDEN"));
            AV22NewFolderHidden = StringUtil.StrToBool( cgiGet( sPrefix+"vNEWFOLDERHIDDEN"));
            AV66HasModifyPermission = StringUtil.StrToBool( cgiGet( sPrefix+"vHASMODIFYPERMISSION"));
            AV40PropValue_Par = cgiGet( sPrefix+"vPROPVALUE_PAR");
            AV38PropName_Par = cgiGet( sPrefix+"vPROPNAME_PAR");
            AV80GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV28NodeId_Par = cgiGet( sPrefix+"vNODEID_PAR");
            AV79GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV9DropNodeName = cgiGet( sPrefix+"vDROPNODENAME");
            AV10DropNodeType = cgiGet( sPrefix+"vDROPNODETYPE");
            AV11DropTargetName = cgiGet( sPrefix+"vDROPTARGETNAME");
            AV34ParentNodeId = cgiGet( sPrefix+"vPARENTNODEID");
            AV29ObjectName = cgiGet( sPrefix+"vOBJECTNAME");
            AV56IsValid = StringUtil.StrToBool( cgiGet( sPrefix+"vISVALID"));
            AV50ToNodeId = cgiGet( sPrefix+"vTONODEID");
            AV14FromNodeId = cgiGet( sPrefix+"vFROMNODEID");
            AV39PropValue_Old = cgiGet( sPrefix+"vPROPVALUE_OLD");
            AV20KBObjectProperty = cgiGet( sPrefix+"vKBOBJECTPROPERTY");
            // The program name comes back from the page and replaces the value set at the top of
            // this method.
            AV76Pgmname = cgiGet( sPrefix+"vPGMNAME");
            AV68Error = cgiGet( sPrefix+"vERROR");
            AV23NewNodeId = cgiGet( sPrefix+"vNEWNODEID");
            AV60FolderName = cgiGet( sPrefix+"vFOLDERNAME");
            AV77GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_treeview1_Editable = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_TREEVIEW1_Editable"));
            Gxui_treeview1_Frame = cgiGet( sPrefix+"GXUI_TREEVIEW1_Frame");
            Gxui_treeview1_Border = cgiGet( sPrefix+"GXUI_TREEVIEW1_Border");
            Gxui_treeview1_Autoscroll = cgiGet( sPrefix+"GXUI_TREEVIEW1_Autoscroll");
            Gxui_treeview1_Rootid = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootid");
            Gxui_treeview1_Rootvisible = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootvisible");
            Gxui_treeview1_Rootvisible = cgiGet( sPrefix+"GXUI_TREEVIEW1_Rootvisible");
            Gxui_treeview1_Enabledragdrop = cgiGet( sPrefix+"GXUI_TREEVIEW1_Enabledragdrop");
            Gxui_treeview1_Dragdropgroup = cgiGet( sPrefix+"GXUI_TREEVIEW1_Dragdropgroup");
            Gxui_treeview1_Lazyloading = cgiGet( sPrefix+"GXUI_TREEVIEW1_Lazyloading");
            Gxui_treeview1_Lazyloading = cgiGet( sPrefix+"GXUI_TREEVIEW1_Lazyloading");
            Gxui_treeview1_Loaderurl = cgiGet( sPrefix+"GXUI_TREEVIEW1_Loaderurl");
            Gxui_treeview1_Loaderurl = cgiGet( sPrefix+"GXUI_TREEVIEW1_Loaderurl");
            /* Read saved values. */
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Refresh event. Between "Start" and "End" trace calls it loads the query context and the
      /// general context, copies the current meta id and hides its edit box. It sets up the tree
      /// for lazy loading from a loader URL with a hidden root, checks the "NewQuery" task
      /// permission, hides the permission checkbox, rebuilds the menu, loads the user preferences
      /// and translates captions through S112.
      /// </summary>
      protected void E11072( )
      {
         new trace(context ).execute(  AV76Pgmname, "Refresh", "Start") ;
         // Each procedure fills a temporary through its out parameter, and the temporary is then
         // copied back into the field.
         GXt_SdtGXqueryContext1 = AV70GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV70GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_SdtGxContext2 = GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext2) ;
         GxContext = GXt_SdtGxContext2;
         AV64MetaId = AV70GXqueryContext.gxTpr_Currentmetaid;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64MetaId", AV64MetaId);
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
         Gxui_treeview1_Lazyloading = "True";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LazyLoading", Gxui_treeview1_Lazyloading);
         // The loader URL carries the encoded meta id as its query string. For example, a meta id
         // of M1 gives agetqueriestreelevelajax.aspx?M1 behind the formatLink prefix.
         Gxui_treeview1_Loaderurl = formatLink("agetqueriestreelevelajax.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV64MetaId));
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "LoaderURL", Gxui_treeview1_Loaderurl);
         Gxui_treeview1_Rootvisible = "False";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "RootVisible", Gxui_treeview1_Rootvisible);
         // These values replace the defaults from initialize_properties: lazy loading "True", root
         // hidden, root id gxplRootNode.
         Gxui_treeview1_Rootid = "gxplRootNode";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_treeview1_Internalname, "RootId", Gxui_treeview1_Rootid);
         GXt_boolean3 = AV72HasNewQueryPermission;
         // The permission check returns any errors in AV73GXqueryErrors and the verdict in
         // GXt_boolean3.
         new checktaskpermission_cache(context ).execute(  AV64MetaId,  "NewQuery", out  AV73GXqueryErrors, out  GXt_boolean3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64MetaId", AV64MetaId);
         AV72HasNewQueryPermission = GXt_boolean3;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72HasNewQueryPermission", StringUtil.BoolToStr( AV72HasNewQueryPermission));
         chkavHasnewquerypermission.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnewquerypermission_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHasnewquerypermission.Visible), 5, 0)));
         GXt_objcol_SdtgxuiButton4 = AV51treeMenu;
         new queriestreemenu(context ).execute( out  GXt_objcol_SdtgxuiButton4) ;
         AV51treeMenu = GXt_objcol_SdtgxuiButton4;
         new getloggeduserpreferences(context ).execute( out  AV52UserPreferences) ;
         /* Execute user subroutine: S112 */
         S112 ();
         // If S112 requested an early return, the closing trace is skipped.
         if (returnInSub) return;
         new trace(context ).execute(  AV76Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Sets the captions of the two fixed top nodes through client method calls. It then walks
      /// the menu buttons by 1-based index and gives the buttons with ids NewFolder, Open, Delete,
      /// SaveAs and Share localized text. The Delete button also gets localized confirmation texts.
      /// Every button's tooltip then copies its text, so a button with another id keeps its
      /// existing text as its tooltip.
      /// </summary>
      protected void S112( )
      {
         /* 'TRANSLATE CAPTIONS' Routine */
         executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SetNodeText", "", new Object[] {(string)"gxplMyQueriesNode",context.GetMessage( "Queries", "")});
         executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SetNodeText", "", new Object[] {(string)"gxplSharedQueriesNode",context.GetMessage( "Shared queries", "")});
         AV77GXV1 = 1;
         while ( AV77GXV1 <= AV51treeMenu.Count )
         {
            AV16gxuiButton = ((SdtgxuiButton)AV51treeMenu.Item(AV77GXV1));
            if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "NewFolder") == 0 )
            {
               AV16gxuiButton.gxTpr_Text = context.GetMessage( "New folder", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Open") == 0 )
            {
               AV16gxuiButton.gxTpr_Text = context.GetMessage( "Open", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV16gxuiButton.gxTpr_Text = context.GetMessage( "Delete", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
               AV16gxuiButton.gxTpr_Confirmation.gxTpr_Okbuttontext = context.GetMessage( "GXQUERY_MSG_OK", "");
               AV16gxuiButton.gxTpr_Confirmation.gxTpr_Cancelbuttontext = context.GetMessage( "GXQUERY_MSG_Cancel", "");
               AV16gxuiButton.gxTpr_Confirmation.gxTpr_Title = context.GetMessage( "Confirm", "");
            }
            else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "SaveAs") == 0 )
            {
               // The "Save as" caption gets an ellipsis appended, giving for example "Save as...".
               AV16gxuiButton.gxTpr_Text = context.GetMessage( "Save as", "")+"...";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV16gxuiButton.gxTpr_Id, "Share") == 0 )
            {
               AV16gxuiButton.gxTpr_Text = context.GetMessage( "Share", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
            }
            AV16gxuiButton.gxTpr_Tooltip = AV16gxuiButton.gxTpr_Text;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButton", AV16gxuiButton);
            AV77GXV1 = (int)(AV77GXV1+1);
         }
      }

      /// <summary>
      /// Asks the tree control in the browser to reload, passing no node.
      /// </summary>
      protected void S2142( )
      {
         executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {});
      }

      /// <summary>
      /// Reads the selected node id and splits it on commas. If the first segment equals one of
      /// three type identifiers, it becomes AV30ObjectType. Otherwise AV30ObjectType keeps the
      /// value it already had. For any node other than the two fixed top nodes, it fills the
      /// properties event with an object type and id plus the selected node's descriptors, and
      /// sends it through the dispatcher.
      /// </summary>
      protected void S132( )
      {
         /* 'PROCESSCLICKEDNODE' Routine */
         AV27NodeId = Gxui_treeview1_Selectednode;
         AV7ColStrAux = GeneXus.Utils.GxRegex.Split(AV27NodeId,",");
         if ( StringUtil.StrCmp(AV7ColStrAux.GetString(1), "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
         {
            AV30ObjectType = "926a06b9-3417-4ab4-9f8c-09c2f626bb1c";
         }
         else if ( StringUtil.StrCmp(AV7ColStrAux.GetString(1), "00000000-0000-0000-0000-000000000008") == 0 )
         {
            AV30ObjectType = "00000000-0000-0000-0000-000000000008";
         }
         else if ( StringUtil.StrCmp(AV7ColStrAux.GetString(1), "0B5AEDA0-89FF-4809-A7D7-54164D984291") == 0 )
         {
            AV30ObjectType = "0B5AEDA0-89FF-4809-A7D7-54164D984291";
         }
         // The fixed My Queries and Shared Queries nodes have no properties, so no event is sent
         // for them.
         if ( ! ( ( StringUtil.StrCmp(AV27NodeId, "gxplMyQueriesNode") == 0 ) || ( StringUtil.StrCmp(AV27NodeId, "gxplSharedQueriesNode") == 0 ) ) )
         {
            if ( StringUtil.StrCmp(AV30ObjectType, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
            {
               // Query and folder nodes use the whole node id as the object id. For example, for
               // "T,Q1" with T the first type identifier, the event gets type "Query" and id
               // "T,Q1".
               AV36PropertiesEventInfo.gxTpr_Objecttype = "Query";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
               AV36PropertiesEventInfo.gxTpr_Objectid = AV27NodeId;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
            }
            else if ( StringUtil.StrCmp(AV30ObjectType, "00000000-0000-0000-0000-000000000008") == 0 )
            {
               AV36PropertiesEventInfo.gxTpr_Objecttype = "QueryFolder";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
               AV36PropertiesEventInfo.gxTpr_Objectid = AV27NodeId;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
            }
            else if ( StringUtil.StrCmp(AV30ObjectType, "0B5AEDA0-89FF-4809-A7D7-54164D984291") == 0 )
            {
               AV36PropertiesEventInfo.gxTpr_Objecttype = "User";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
               // A user node uses only the second segment. For example, "U,u1" with U the third
               // type identifier gives object id "u1".
               AV36PropertiesEventInfo.gxTpr_Objectid = AV7ColStrAux.GetString(2);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
            }
            AV36PropertiesEventInfo.gxTpr_Descriptors = AV48SelectedNodeData;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36PropertiesEventInfo", AV36PropertiesEventInfo);
            executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PropertiesEventInfo",AV36PropertiesEventInfo,(bool)false});
         }
      }

      /// <summary>
      /// Tells other components, through the dispatcher, to refresh their folder combo boxes.
      /// </summary>
      protected void S172( )
      {
         /* 'REFRESHCOMBOFOLDERS' Routine */
         AV59RefreshComboEventInfo.gxTpr_Combotype = "Folders";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59RefreshComboEventInfo", AV59RefreshComboEventInfo);
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"RefreshComboEventInfo",AV59RefreshComboEventInfo,(bool)false});
      }

      /// <summary>
      /// Sets a property value. When AV28NodeId_Par is empty, the search runs over the selected
      /// node's descriptors; otherwise AV25NodeData keeps whatever it already held. The first
      /// descriptor whose name equals AV38PropName_Par gets AV40PropValue_Par, and the loop stops
      /// there. If no name matches, nothing changes.
      /// </summary>
      protected void S152( )
      {
         /* 'GETNODEDATA' Routine */
         if ( StringUtil.StrCmp(AV28NodeId_Par, "") == 0 )
         {
            AV25NodeData = AV48SelectedNodeData;
         }
         else
         {
         }
         AV79GXV3 = 1;
         while ( AV79GXV3 <= AV25NodeData.Count )
         {
            AV37Property = ((SdtGXqueryPropertyDescriptor)AV25NodeData.Item(AV79GXV3));
            if ( StringUtil.StrCmp(AV37Property.gxTpr_Name, AV38PropName_Par) == 0 )
            {
               AV37Property.gxTpr_Value = AV40PropValue_Par;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37Property", AV37Property);
               // Returning here means that only the first descriptor with a matching name is
               // changed.
               return  ;
            }
            AV79GXV3 = (int)(AV79GXV3+1);
         }
      }

      /// <summary>
      /// The reverse of S152. It chooses the descriptor list in the same way and copies the value
      /// of the first descriptor named AV38PropName_Par into AV40PropValue_Par. If no descriptor
      /// matches, AV40PropValue_Par keeps its earlier value.
      /// </summary>
      protected void S142( )
      {
         /* 'REFRESHPROPERTYVALUE' Routine */
         if ( StringUtil.StrCmp(AV28NodeId_Par, "") == 0 )
         {
            AV25NodeData = AV48SelectedNodeData;
         }
         else
         {
         }
         AV80GXV4 = 1;
         while ( AV80GXV4 <= AV25NodeData.Count )
         {
            AV37Property = ((SdtGXqueryPropertyDescriptor)AV25NodeData.Item(AV80GXV4));
            if ( StringUtil.StrCmp(AV37Property.gxTpr_Name, AV38PropName_Par) == 0 )
            {
               AV40PropValue_Par = AV37Property.gxTpr_Value;
               return  ;
            }
            AV80GXV4 = (int)(AV80GXV4+1);
         }
      }

      /// <summary>
      /// Decides whether a rename may go ahead. The result is invalid only when the tree shows
      /// objects by name and Gx_msg holds a message, in which case that message is shown as an
      /// error popup. In every other case AV56IsValid is true.
      /// </summary>
      protected void S162( )
      {
         /* 'PROCESSRENAMECONFIRM' Routine */
         if ( AV52UserPreferences.gxTpr_Showobjectsbyname )
         {
            AV27NodeId = Gxui_treeview1_Selectednode;
            AV7ColStrAux = GeneXus.Utils.GxRegex.Split(AV27NodeId,",");
            // Any first segment other than the query type identifier is taken as the folder type
            // identifier, so only these two types are told apart here.
            AV30ObjectType = (StringUtil.StrCmp(AV7ColStrAux.GetString(1), "926a06b9-3417-4ab4-9f8c-09c2f626bb1c")==0) ? "926a06b9-3417-4ab4-9f8c-09c2f626bb1c" : "00000000-0000-0000-0000-000000000008";
            if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
            {
               AV57MessageInfo.gxTpr_Message = Gx_msg;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
               AV57MessageInfo.gxTpr_Type = "Error";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
               /* Execute user subroutine: S202 */
               S202 ();
               if (returnInSub) return;
               AV56IsValid = false;
            }
            else
            {
               AV56IsValid = true;
            }
         }
         else
         {
            AV56IsValid = true;
         }
      }

      /// <summary>
      /// Fills AV57MessageInfo with id 1 and all four buttons turned off. It wraps that in the
      /// message popup parameters and sends an "Open" command for the "Message" popup through the
      /// dispatcher, with the parameters serialized to JSON.
      /// </summary>
      protected void S202( )
      {
         /* 'SHOWMESSAGE' Routine */
         AV57MessageInfo.gxTpr_Id = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
         AV57MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
         AV57MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
         AV57MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
         AV57MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57MessageInfo", AV57MessageInfo);
         AV35PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35PopupCommandEventInfo", AV35PopupCommandEventInfo);
         AV35PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35PopupCommandEventInfo", AV35PopupCommandEventInfo);
         AV58MessagePopupParameters.gxTpr_Messageinfo = AV57MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58MessagePopupParameters", AV58MessagePopupParameters);
         // The popup receives its parameters as a JSON string, so everything in
         // AV58MessagePopupParameters must be set before this call.
         AV35PopupCommandEventInfo.gxTpr_Parameters = AV58MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35PopupCommandEventInfo", AV35PopupCommandEventInfo);
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",AV35PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// Saves the current value of AV38PropName_Par into AV39PropValue_Old by way of S142. It must
      /// run before S152 writes the new value, because S192 uses the old value to find the folder a
      /// query is moved from.
      /// </summary>
      protected void S182( )
      {
         /* 'GETPROPVALUE_OLD' Routine */
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         AV39PropValue_Old = AV40PropValue_Par;
      }

      /// <summary>
      /// Applies an edited property to the tree and the backend. S152 first stores the new value in
      /// the descriptors. Only Name, Description and Folder are handled further. The node id is
      /// split to get the object type and its name. The node caption is updated when the edited
      /// property is the one being displayed, the change is posted to the backend, and the affected
      /// nodes and the recent-queries grid are refreshed.
      /// </summary>
      protected void S192( )
      {
         /* 'REFRESHKBOBJECTNAMEINTREE' Routine */
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         if ( ( StringUtil.StrCmp(AV38PropName_Par, "Name") == 0 ) || ( StringUtil.StrCmp(AV38PropName_Par, "Description") == 0 ) || ( StringUtil.StrCmp(AV38PropName_Par, "Folder") == 0 ) )
         {
            AV7ColStrAux = GeneXus.Utils.GxRegex.Split(AV28NodeId_Par,",");
            AV30ObjectType = (StringUtil.StrCmp(AV7ColStrAux.GetString(1), "926a06b9-3417-4ab4-9f8c-09c2f626bb1c")==0) ? "926a06b9-3417-4ab4-9f8c-09c2f626bb1c" : "00000000-0000-0000-0000-000000000008";
            AV29ObjectName = AV7ColStrAux.GetString(2);
            // && binds tighter than ||, so the caption changes when Name is edited and names are
            // shown, or when Description is edited and descriptions are shown.
            if ( ( StringUtil.StrCmp(AV38PropName_Par, "Name") == 0 ) && ( AV52UserPreferences.gxTpr_Showobjectsbyname ) || ( StringUtil.StrCmp(AV38PropName_Par, "Description") == 0 ) && ! AV52UserPreferences.gxTpr_Showobjectsbyname )
            {
               executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "SetNodeText", "", new Object[] {(string)AV28NodeId_Par,(string)AV40PropValue_Par});
            }
            if ( StringUtil.StrCmp(AV38PropName_Par, "Name") == 0 )
            {
               AV20KBObjectProperty = "Name";
            }
            else if ( StringUtil.StrCmp(AV38PropName_Par, "Description") == 0 )
            {
               AV20KBObjectProperty = "Description";
            }
            else if ( StringUtil.StrCmp(AV38PropName_Par, "Folder") == 0 )
            {
               AV20KBObjectProperty = "Folder";
            }
            // The backend call gets five comma-joined, URL-encoded values. For example, meta id M,
            // type T, name Q1, property Name and value Q2 give
            // asetkbobjectpropertyajax.aspx?M,T,Q1,Name,Q2.
            executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(string)formatLink("asetkbobjectpropertyajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV64MetaId)) + "," + UrlEncode(StringUtil.RTrim(AV30ObjectType)) + "," + UrlEncode(StringUtil.RTrim(AV29ObjectName)) + "," + UrlEncode(StringUtil.RTrim(AV20KBObjectProperty)) + "," + UrlEncode(StringUtil.RTrim(AV40PropValue_Par)),(string)"",(bool)false});
            if ( StringUtil.StrCmp(AV38PropName_Par, "Name") == 0 )
            {
               // A rename reloads the parent node so the renamed child appears under its new name.
               executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {(string)AV34ParentNodeId});
            }
            if ( StringUtil.StrCmp(AV38PropName_Par, "Folder") == 0 )
            {
               if ( StringUtil.StrCmp(AV39PropValue_Old, "gxplMyQueriesNode") == 0 )
               {
                  AV14FromNodeId = AV39PropValue_Old;
               }
               else
               {
                  // A folder other than My Queries becomes a tree node id by prefixing the
                  // identifier that S132 maps to QueryFolder, joined with a comma. For example, an
                  // old value of F1 gives that identifier followed by ",F1".
                  AV14FromNodeId = StringUtil.Concat( "00000000-0000-0000-0000-000000000008", AV39PropValue_Old, ",");
               }
               if ( StringUtil.StrCmp(AV40PropValue_Par, "gxplMyQueriesNode") == 0 )
               {
                  AV50ToNodeId = AV40PropValue_Par;
               }
               else
               {
                  AV50ToNodeId = StringUtil.Concat( "00000000-0000-0000-0000-000000000008", AV40PropValue_Par, ",");
               }
               // If either end of the move is the My Queries node, reloading that one node is
               // enough. Otherwise both the old folder node and the new one are reloaded.
               if ( StringUtil.StrCmp(AV14FromNodeId, "gxplMyQueriesNode") == 0 || StringUtil.StrCmp(AV50ToNodeId, "gxplMyQueriesNode") == 0 )
               {
                  executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {(string)"gxplMyQueriesNode"});
               }
               else
               {
                  executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {(string)AV14FromNodeId});
                  executeUsercontrolMethod(sPrefix, false, "GXUI_TREEVIEW1Container", "Reload", "", new Object[] {(string)AV50ToNodeId});
               }
            }
            // Name and description appear in the recent-queries grid, so the grid is refreshed
            // through the dispatcher.
            if ( ( StringUtil.StrCmp(AV38PropName_Par, "Name") == 0 ) || ( StringUtil.StrCmp(AV38PropName_Par, "Description") == 0 ) )
            {
               AV55RefreshGridEventInfo.gxTpr_Gridtype = "RecentQueries";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55RefreshGridEventInfo", AV55RefreshGridEventInfo);
               executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"RefreshGridEventInfo",AV55RefreshGridEventInfo,(bool)false});
            }
         }
      }

      /// <summary>
      /// Opens the selected query. It scans the selected node's descriptors for Name and
      /// Description; if a name appears twice, the later value wins, and a missing property leaves
      /// an empty string. It sends a new open-query event with parameter verification turned on. It
      /// then sends a status message built from the localized "opening" text, with {1} replaced by
      /// the name or the description according to the user's preference.
      /// </summary>
      protected void S122( )
      {
         /* 'PROCESSOPEN' Routine */
         AV42QueryName = "";
         AV41QueryDsc = "";
         AV82GXV5 = 1;
         while ( AV82GXV5 <= AV48SelectedNodeData.Count )
         {
            AV37Property = ((SdtGXqueryPropertyDescriptor)AV48SelectedNodeData.Item(AV82GXV5));
            if ( StringUtil.StrCmp(AV37Property.gxTpr_Name, "Name") == 0 )
            {
               AV42QueryName = AV37Property.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV37Property.gxTpr_Name, "Description") == 0 )
            {
               AV41QueryDsc = AV37Property.gxTpr_Value;
            }
            AV82GXV5 = (int)(AV82GXV5+1);
         }
         // A fresh event object is created, so no fields from an earlier open carry over.
         AV33OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
         AV33OpenQueryEventInfo.gxTpr_Queryname = AV42QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33OpenQueryEventInfo", AV33OpenQueryEventInfo);
         AV33OpenQueryEventInfo.gxTpr_Querydsc = AV41QueryDsc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33OpenQueryEventInfo", AV33OpenQueryEventInfo);
         AV33OpenQueryEventInfo.gxTpr_Verifyparameters = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV33OpenQueryEventInfo", AV33OpenQueryEventInfo);
         // Unlike the other dispatcher calls in this class, this one passes true as its third
         // argument.
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"OpenQueryEventInfo",AV33OpenQueryEventInfo,(bool)true});
         Gx_msg = context.GetMessage( "GXQUERY_MSG_Opening", "")+"...";
         if ( AV52UserPreferences.gxTpr_Showobjectsbyname )
         {
            Gx_msg = StringUtil.StringReplace( Gx_msg, "{1}", AV42QueryName);
         }
         else
         {
            Gx_msg = StringUtil.StringReplace( Gx_msg, "{1}", AV41QueryDsc);
         }
         AV69StatusMessageEventInfo.gxTpr_Message = Gx_msg;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69StatusMessageEventInfo", AV69StatusMessageEventInfo);
         // The status event is sent with its enable-and-disable-form flag set to true.
         AV69StatusMessageEventInfo.gxTpr_Enableanddisableform = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV69StatusMessageEventInfo", AV69StatusMessageEventInfo);
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"StatusMessageEventInfo",AV69StatusMessageEventInfo,(bool)false});
      }

      protected void nextLoad( )
      {
      }

      protected void E12072( )
      {
      }

      /// <summary>
      /// Creates the controls and resets all state. The parameter array is not used.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the component wrapped inside a caller's page. It swaps in the local message list
      /// and sets nGotPars so that INITWEB skips URL parsing. It runs PA072, WS072 and WE072 with
      /// wrapped output, cleans up, saves the component's messages under its prefix and restores
      /// the caller's message list. The markup goes out through the context, and the method returns
      /// an empty string.
      /// </summary>
      public override String getresponse( string sGXDynURL )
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
         PA072( ) ;
         WS072( ) ;
         WE072( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      /// <summary>
      /// Restores an embedded instance under the combined prefix and prepares it again.
      /// WCParametersGet has no body, so there are no parameters to reload.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA072( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Binds the instance to its prefix, formed as component prefix plus subfile prefix, for
      /// example "W0002" + "" gives "W0002", and registers it as a component object. An instance
      /// that has already started, or is dynamic, only recomputes its control names. Any other
      /// instance runs INITWEB in full.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "queriestree");
         if ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA072( ) ;
         // Component parameters are read only on a real post and only before any start-up has run
         // on the shared context.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event posted to this embedded instance. The caller supplies the event in
      /// sCompEvt, so EVT072 uses it instead of reading _EventName. nDraw = 0 leaves STRUP070 to
      /// EVT072, which runs it when an event needs the posted values.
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
         PA072( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS072( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the instance unless STRUP070 has already run for it.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw = 1 lets START072 run STRUP070 for this embedded instance. The caller's message list
      /// is set aside while WS072 runs and restored afterwards.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS072( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Draws an embedded instance, starting it first if needed. WE072 then refreshes it and
      /// writes its state, after which cleanup runs and the messages are saved under its prefix.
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
         WE072( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads the posted value of one of this component's variables. A leading "&amp;" is dropped
      /// and the rest is upper-cased. For example, "&amp;MetaId" becomes "MetaId", and the field
      /// read is sPrefix + "vMETAID".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlPrefix ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlPrefix = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlPrefix = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlPrefix)) ;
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
      /// Adds the ext and gxui style sheets and the current theme's style sheet, then adds each
      /// script listed in Form.Jscriptsrc, walked with a 1-based index.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619311137");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("queriestree.js", "?201492619311140");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
      }

      /// <summary>
      /// Derives every internal control name from sPrefix. It must run again whenever the prefix
      /// changes, or names written to the page would not match those read back from the post.
      /// </summary>
      protected void init_default_properties( )
      {
         Gxui_menu1_Internalname = sPrefix+"GXUI_MENU1";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Gxui_treeview1_Internalname = sPrefix+"GXUI_TREEVIEW1";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         chkavHasnewquerypermission_Internalname = sPrefix+"vHASNEWQUERYPERMISSION";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the default properties of the tree, the edit box and the checkbox. E11072 later
      /// replaces the loader URL, lazy loading, root visibility and root id.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         chkavHasnewquerypermission.Caption = "";
         chkavHasnewquerypermission.Visible = 1;
         edtavMetaid_Jsonclick = "";
         edtavMetaid_Visible = 1;
         Gxui_treeview1_Loaderurl = "";
         Gxui_treeview1_Lazyloading = "true";
         Gxui_treeview1_Dragdropgroup = "Queries";
         Gxui_treeview1_Enabledragdrop = "true";
         Gxui_treeview1_Rootvisible = "false";
         Gxui_treeview1_Rootid = "ROOT";
         Gxui_treeview1_Autoscroll = "true";
         Gxui_treeview1_Border = "true";
         Gxui_treeview1_Frame = "false";
         // Convert.ToBoolean(-1) is true, because any non-zero number converts to true.
         Gxui_treeview1_Editable = Convert.ToBoolean( -1);
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only when this instance created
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
      /// Gives every string field an empty value and every structured variable and collection a new
      /// object. That way reading from the post and writing hidden fields find no null objects on
      /// the first pass. The program name is set to "QueriesTree" here and again in STRUP070.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV76Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV51treeMenu = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV17gxuiTreeviewNode = new SdtgxuiTreeviewNode(context);
         AV48SelectedNodeData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "gxui", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV69StatusMessageEventInfo = new SdtStatusMessageEventInfo(context);
         AV52UserPreferences = new SdtUserPreferencesSDT(context);
         Gx_msg = "";
         AV33OpenQueryEventInfo = new SdtOpenQueryEventInfo(context);
         AV37Property = new SdtGXqueryPropertyDescriptor(context);
         AV41QueryDsc = "";
         AV42QueryName = "";
         AV30ObjectType = "";
         AV7ColStrAux = new GxSimpleCollection();
         AV27NodeId = "";
         AV6ClientSide = "";
         AV36PropertiesEventInfo = new SdtPropertiesEventInfo(context);
         AV16gxuiButton = new SdtgxuiButton(context);
         AV40PropValue_Par = "";
         AV38PropName_Par = "";
         AV25NodeData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "gxui", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV28NodeId_Par = "";
         AV9DropNodeName = "";
         AV10DropNodeType = "";
         AV11DropTargetName = "";
         AV59RefreshComboEventInfo = new SdtRefreshComboEventInfo(context);
         AV55RefreshGridEventInfo = new SdtRefreshGridEventInfo(context);
         AV34ParentNodeId = "";
         AV29ObjectName = "";
         AV58MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV35PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV57MessageInfo = new SdtMessageInfo(context);
         AV50ToNodeId = "";
         AV14FromNodeId = "";
         AV39PropValue_Old = "";
         AV20KBObjectProperty = "";
         AV43QueryPropertyChangeEventInfo = new SdtQueryPropertyChangeEventInfo(context);
         AV13FolderPropertyChangeEventInfo = new SdtQueryFolderPropertyChangeEventInfo(context);
         AV63ShowSpecialTabEventInfo = new SdtShowSpecialTabEventInfo(context);
         AV54NewQueryPopupParameters = new SdtNewQueryPopupParameters(context);
         AV68Error = "";
         AV23NewNodeId = "";
         AV60FolderName = "";
         AV44RefreshQueriesTreeInfo = new SdtRefreshQueriesTreeEventInfo(context);
         AV31OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV53UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV5AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV64MetaId = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV70GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext2 = new SdtGxContext(context);
         AV73GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtgxuiButton4 = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         Gxui_treeview1_Selectednode = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV76Pgmname = "QueriesTree";
         AV76Pgmname = "QueriesTree";
         context.Gx_err = 0;
      }
   }

}
