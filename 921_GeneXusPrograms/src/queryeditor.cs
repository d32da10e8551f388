/*
 * Hosts a query editor as a web component that can run as a top-level page part or be embedded by
 * another object through a shared context. Both constructors look up ten named data stores from
 * the context. execute stores three string parameters and runs webExecute, which creates the
 * checkbox controls once and initializes state. INITWEB then parses the request, and an ajax
 * "dyncomponent" request can overwrite those parameters and draw the component on its own.
 * Otherwise PA0E2 and WS0E2 do the page work, and a non-ajax run outside dynamic-component mode
 * throws instead of rendering as a standalone page.
 */
using System;
using GeneXus.Data;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.UI;
using System.Security.Cryptography;
using System.Net;
using System.Data.Common;
using System.Resources;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.WebControls;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public partial class queryeditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds its own context, so this path needs no caller. It marks the instance as main and
      /// sets the GXquery theme only when no prefix is set yet.
      /// </summary>
      public queryeditor( )
      {
         context = new GeneXus.Application.GxContext();
         // Loads the data stores into the new context before the GetDataStore lookups below read
         // them by name from that same context.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
         // IsMain is true only on this constructor path; the context-taking constructor sets it to
         // false.
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Used when another object supplies its context. Unlike the parameterless constructor, it
      /// neither loads data stores nor sets a theme, so it relies on whatever the given context
      /// already holds.
      /// </summary>
      public queryeditor( IGxContext context )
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
      /// The three arguments go into fields read later in the request cycle. A "dyncomponent" ajax
      /// request in INITWEB overwrites the same three fields from request parameters, in the same
      /// order.
      /// </summary>
      public void execute( string aP0_QueryName ,
                           string aP1_RuntimeParametersJSON ,
                           string aP2_NewQueryInfoJSON )
      {
         this.AV87QueryName = aP0_QueryName;
         this.AV96RuntimeParametersJSON = aP1_RuntimeParametersJSON;
         this.AV58NewQueryInfoJSON = aP2_NewQueryInfoJSON;
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic before handing control to webExecute, which drives the whole request.
      /// </summary>
      void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix decides the component's role: with an empty prefix, INITWEB sets the GXquery
      /// theme and parses the request's own parameters. With a non-empty prefix, that parsing is
      /// skipped.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the ten checkbox controls. webExecute calls this only while initialized is zero
      /// and before initialize(), so the controls exist before any initialization code can touch
      /// them.
      /// </summary>
      protected override void createObjects( )
      {
         chkavServerviewisinvalid = new GXCheckbox();
         chkavClientviewisinvalid = new GXCheckbox();
         chkavSqltabjustopened = new GXCheckbox();
         chkavClientsqlisinvalid = new GXCheckbox();
         chkavViewmode = new GXCheckbox();
         chkavServersqlisinvalid = new GXCheckbox();
         chkavIsnewqueryjs = new GXCheckbox();
         chkavSavedisabled = new GXCheckbox();
         chkavRemoveduplicates = new GXCheckbox();
         chkavHasmodifypermission = new GXCheckbox();
      }

      /// <summary>
      /// Runs at the start of every webExecute. Only for an unprefixed instance that has not yet
      /// read its parameters does it inspect the first request parameter and pick one of four ajax
      /// paths.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         // Properties are initialized before any request branch runs, so every early return below
         // still leaves them set.
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The raw first parameter is kept in gxfirstwebparm_bkp before decryption, because
               // the final else branch restores the undecrypted value when the parameter is not
               // one of the three ajax keywords.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // "dyncall": switches to ajax call mode, validates the call, then passes the next
               // parameter to dyncall. Because ajax call mode is set, webExecute skips PA0E2,
               // WS0E2 and the response block and goes straight to cleanup.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     // A nonzero GxWebError keeps webExecute from running WS0E2 and from writing
                     // the ajax response. PA0E2 is still reached when not in ajax call mode.
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // "dyncomponent": the component renders itself in an ajax response. After
                  // validation, nDynComponent is set so webExecute will not throw later.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  // The next five parameters are read in fixed order: component prefix, subfile
                  // prefix, then the same three values that execute takes. A request that supplies
                  // them in another order fills the wrong fields.
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV87QueryName = GetNextPar( );
                  AV96RuntimeParametersJSON = GetNextPar( );
                  AV58NewQueryInfoJSON = GetNextPar( );
                  setjustcreated();
                  // Prepare, start and draw run in that order. Drawing is wrapped between
                  // ajax_rspStartCmp and ajax_rspEndCmp, keyed by sPrefix, so the drawn output is
                  // grouped as this component's part of the response.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV87QueryName,(string)AV96RuntimeParametersJSON,(string)AV58NewQueryInfoJSON});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // "gxajaxEvt": after validation, the following parameter replaces
                  // gxfirstwebparm, so later code sees the event name rather than the keyword.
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
                  // Any other first parameter is validated with false instead of true, and on
                  // success the raw value from before decryption is put back.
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
      /// Together with the two overrides below, this turns on integrated security at
      /// GAMSecurityLevel.SecurityLow with an empty permission name.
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
      /// Request driver: lazy one-time setup, request parsing, then page processing when not in
      /// ajax call mode. Ajax requests are answered with JSON or a redirect. cleanup runs last on
      /// every path that does not throw.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is checked here but not set in this method, so the one-time setup repeats
         // on each call unless initialize() or other code changes it.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize() ;
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // PA0E2 runs even when INITWEB has set GxWebError, so GxWebError is checked only after
            // it returns.
            PA0E2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name is assigned and the error code cleared right before WS0E2, so
               // WS0E2 starts from Gx_err = 0.
               AV206Pgmname = "QueryEditor";
               context.Gx_err = 0;
               WS0E2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // Reached only after a non-ajax run through WS0E2. With nDynComponent still
                  // zero, meaning no "dyncomponent" request set it, the component refuses to run
                  // and throws a WebException.
                  if ( ( nDynComponent == 0 ) )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // The response block is written only for an error-free ajax request.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // When wjLoc is null, empty or only trailing spaces, the JSON built up in the
               // context is written as the reply. Otherwise the request becomes a redirect to
               // wjLoc.
               if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  // For an ajax request, output is disabled before the headers are rendered. After
                  // that, the redirect is issued, then any queued ajax commands are dispatched.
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
      /// Writes the HTML headers using the form's meta and meta-equiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// INITWEB parses the request parameters only while this is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when INITWEB rejects an ajax call. A nonzero value blocks WS0E2 and the ajax
      /// response in webExecute.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only by the "dyncomponent" branch of INITWEB. While it is zero, a non-ajax
      /// webExecute throws after WS0E2.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// While zero, webExecute runs createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      private short AV100Serial ;
      private short AV51LastPosition ;
      private short AV180Len ;
      private short AV179StartPosition ;
      private short AV166LastDropSectorNodeId ;
      private short AV47i ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nCmpId ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private int AV212GXV6 ;
      private int AV211GXV5 ;
      private int AV210GXV4 ;
      private int AV213GXV7 ;
      private int AV216GXV10 ;
      private int AV215GXV9 ;
      private int AV214GXV8 ;
      private int AV217GXV11 ;
      private int AV219GXV13 ;
      private int AV222GXV16 ;
      private int AV221GXV15 ;
      private int AV223GXV17 ;
      private int AV224GXV18 ;
      private int AV225GXV19 ;
      private int AV227GXV21 ;
      private int AV226GXV20 ;
      private int edtavParentfoldername_Visible ;
      private int edtavVariablequeryname_Visible ;
      private int edtavQuerydsc_Visible ;
      private int edtavMaxrows_Visible ;
      private int edtavMetaid_Visible ;
      private int edtavConnectioninfocollectionjson_Visible ;
      private int AV208GXV2 ;
      private int AV209GXV3 ;
      private int idxLst ;
      /// <summary>
      /// These three fields hold the component's input parameters. execute sets them from its
      /// arguments, and a "dyncomponent" request sets them from request parameters.
      /// </summary>
      private string AV87QueryName ;
      private string AV96RuntimeParametersJSON ;
      private string AV58NewQueryInfoJSON ;
      private string wcpOAV87QueryName ;
      private string wcpOAV96RuntimeParametersJSON ;
      private string wcpOAV58NewQueryInfoJSON ;
      /// <summary>
      /// gxfirstwebparm holds the decrypted first parameter, or later the event name.
      /// gxfirstwebparm_bkp keeps the raw value so the non-keyword path can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Set by SetPrefix. The empty case controls both the theme choice and whether INITWEB reads
      /// request parameters.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// sCompPrefix and sSFPrefix are read as the first two request parameters of a "dyncomponent"
      /// call and passed first to componentprepare.
      /// </summary>
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Assigned "QueryEditor" in webExecute just before WS0E2 runs.
      /// </summary>
      private string AV206Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV15ClientSide ;
      private string AV106TabId ;
      private string AV13ChartType ;
      private string AV66OutputType ;
      private string AV107TabTitle ;
      private string AV46HTML ;
      private string AV36Error ;
      private string AV104StrAux ;
      private string AV37FormattedClientSQL ;
      private string AV190ClientConnectionName ;
      private string AV16ClientSQL ;
      private string AV60NParametersJSON ;
      private string AV85QueryInfoJSON ;
      private string AV67Params ;
      private string AV99Sep ;
      private string AV23ComponentId ;
      private string AV114ViewIcon ;
      private string AV34EditIcon ;
      private string AV202AppSettingsJSON ;
      private string AV200FormulaItemName ;
      private string AV152RuntimeParametersJSON_2 ;
      private string AV201BaseDataFieldName ;
      private string AV184ActiveTabId ;
      private string AV182TabIdOut ;
      private string AV181TabIdIn ;
      private string AV165QryPreviewInitializationInfoJSON ;
      private string AV164QryStructureInitializationInfoJSON ;
      private string AV116ViewModeStr ;
      private string AV62OutputFormatIdDeleted ;
      private string AV88QueryNameAux ;
      private string AV183ClosedTabId ;
      private string AV63OutputFormatIdSelected ;
      private string AV74Prop_Type ;
      private string AV73Prop_Picture ;
      private string AV71Prop_Description ;
      private string AV72Prop_Name ;
      private string AV70Prop_Axis ;
      private string Gxui_tabpanel1_Layout ;
      private string Gxui_tabpanel1_Tabposition ;
      private string Gxui_tabpanel1_Designtimetabs ;
      private string Gxui_panel1_Layout ;
      private string Gxui_panel1_Frame ;
      private string Gxui_panel1_Autowidth ;
      private string Gxui_panel1_Usetoolbar ;
      private string Gxui_tabpanel1_Activetabid ;
      private string GX_FocusControl ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblockoutputformat_Internalname ;
      private string lblTextblockoutputformat_Jsonclick ;
      private string WebComp_Webcompeditview_Component ;
      private string OldWebcompeditview ;
      private string TempTags ;
      private string chkavServerviewisinvalid_Internalname ;
      private string chkavClientviewisinvalid_Internalname ;
      private string chkavSqltabjustopened_Internalname ;
      private string chkavClientsqlisinvalid_Internalname ;
      private string chkavViewmode_Internalname ;
      private string chkavServersqlisinvalid_Internalname ;
      private string chkavIsnewqueryjs_Internalname ;
      private string chkavSavedisabled_Internalname ;
      private string edtavParentfoldername_Internalname ;
      private string AV68ParentFolderName ;
      private string edtavParentfoldername_Jsonclick ;
      private string edtavVariablequeryname_Internalname ;
      private string AV113VariableQueryName ;
      private string edtavVariablequeryname_Jsonclick ;
      private string edtavQuerydsc_Internalname ;
      private string AV78QueryDsc ;
      private string edtavQuerydsc_Jsonclick ;
      private string edtavMaxrows_Internalname ;
      private string AV169MaxRows ;
      private string edtavMaxrows_Jsonclick ;
      private string chkavRemoveduplicates_Internalname ;
      private string edtavMetaid_Internalname ;
      private string AV171MetaId ;
      private string edtavMetaid_Jsonclick ;
      private string edtavConnectioninfocollectionjson_Internalname ;
      private string AV192ConnectionInfoCollectionJSON ;
      private string edtavConnectioninfocollectionjson_Jsonclick ;
      private string chkavHasmodifypermission_Internalname ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      private string AV92RealParentFolderName ;
      private string AV187TranslationType ;
      private string Gxui_tabpanel1_Internalname ;
      private string GXt_char4 ;
      private string sCtrlAV87QueryName ;
      private string sCtrlAV96RuntimeParametersJSON ;
      private string sCtrlAV58NewQueryInfoJSON ;
      private string Gxui_panel1_Internalname ;
      private string Manager_Internalname ;
      private string Dispatcher_Internalname ;
      private string Browserwindow_Internalname ;
      /// <summary>
      /// entryPointCalled is reset to false whenever INITWEB reads the first request parameter.
      /// </summary>
      private bool entryPointCalled ;
      private bool AV10CancelOpenTab ;
      private bool AV9CancelChangeView ;
      private bool AV94ResetDirty_Par ;
      private bool AV38Found ;
      private bool wbLoad ;
      private bool AV102ServerViewIsInvalid ;
      private bool AV19ClientViewIsInvalid ;
      private bool AV103SQLTabJustOpened ;
      private bool AV18ClientSQLIsInvalid ;
      private bool AV115ViewMode ;
      private bool AV101ServerSQLIsInvalid ;
      private bool AV50IsNewQueryJS ;
      private bool AV97SaveDisabled ;
      private bool AV170RemoveDuplicates ;
      private bool AV175HasModifyPermission ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool AV49IsNewQuery ;
      private bool AV195HasNewQueryPermission ;
      private bool GXt_boolean7 ;
      private GXWebComponent WebComp_Webcompeditview ;
      private GXWebForm Form ;
      /// <summary>
      /// Data store handles, each looked up by its name in both constructors from the context in
      /// use.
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
      /// <summary>
      /// Checkbox controls created together in createObjects. Each has a matching _Internalname
      /// string field among the fields above.
      /// </summary>
      private GXCheckbox chkavServerviewisinvalid ;
      private GXCheckbox chkavClientviewisinvalid ;
      private GXCheckbox chkavSqltabjustopened ;
      private GXCheckbox chkavClientsqlisinvalid ;
      private GXCheckbox chkavViewmode ;
      private GXCheckbox chkavServersqlisinvalid ;
      private GXCheckbox chkavIsnewqueryjs ;
      private GXCheckbox chkavSavedisabled ;
      private GXCheckbox chkavRemoveduplicates ;
      private GXCheckbox chkavHasmodifypermission ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Each ObjectCollection attribute names the element type held by the IGxCollection that
      /// follows; these first collections hold strings.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV17ClientSQLFieldTypes ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV199FormulaItemNames ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV111Values ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV218GXV12 ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV220GXV14 ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV31DirtyNames ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV197UnsavedQueries ;
      /// <summary>
      /// From here on, the collections are typed by structured GXquery and UI item types instead of
      /// strings.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV75Properties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV6AttProperties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryConnectionInfo ))]
      private IGxCollection AV191ConnectionInfoCollection ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryConnectionInfo ))]
      private IGxCollection AV193ConnectionInfoCollectionServer ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryField ))]
      private IGxCollection AV83QueryFields ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryConditionalStyle ))]
      private IGxCollection AV24ConditionalStyles ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryValueStyle ))]
      private IGxCollection AV112ValuesStyles ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV151RuntimeParameters_2 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV95RuntimeParameters ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV167Parameters ;
      [ObjectCollection(ItemType=typeof( SdtNewQueryElementEventInfo ))]
      private IGxCollection AV81QueryElements ;
      [ObjectCollection(ItemType=typeof( SdtNewOutputFormatEventInfo ))]
      private IGxCollection AV65OutputFormats ;
      [ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
      private IGxCollection AV207GXV1 ;
      [ObjectCollection(ItemType=typeof( SdtDrillDownContext_QueryElement ))]
      private IGxCollection AV29DDQECollection ;
      [ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
      private IGxCollection AV203AppSettings ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV185GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV141gxuiButtonColMoreActions ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV140gxuiButtonColAddChart ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV43gxuiButtonCol ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTabPanel ))]
      private IGxCollection AV44gxuiTabPanel ;
      [ObjectCollection(ItemType=typeof( SdtRestriction ))]
      private IGxCollection AV176Restrictions ;
      [ObjectCollection(ItemType=typeof( SdtRestriction ))]
      private IGxCollection GXt_objcol_SdtRestriction5 ;
      /// <summary>
      /// Each field from here to the end holds a single structured object of the named type. None
      /// of them is assigned in the constructors, createObjects, INITWEB or webExecute shown here.
      /// </summary>
      private SdtActivateQueryEventInfo AV5ActivateQueryEventInfo ;
      private SdtAfterChangeKBEventInfo AV173AfterChangeKBEventInfo ;
      private SdtGXqueryPropertyDescriptor AV77Property ;
      private SdtGXqueryPropertyDescriptor AV7AttProperty ;
      private SdtBeforeCloseQueriesEventInfo AV8BeforeCloseQueriesInfo ;
      private SdtBeforeNewQueryEventInfo AV198BeforeNewQueryEventInfo ;
      private SdtChangeSQLEventInfo AV12ChangeSQLEventInfo ;
      private SdtQueryInfo AV14ClientQueryInfo ;
      private SdtGXqueryConnectionInfo AV25ConnectionInfo ;
      private SdtGXqueryConnectionInfo GXt_SdtGXqueryConnectionInfo6 ;
      private SdtGXqueryConnectionInfo AV194FoundConnectionInfo ;
      private SdtGXqueryField AV82QueryField ;
      private SdtClosedTabEventInfo AV20ClosedTabInfo ;
      private SdtCollectQueryInfoEventInfo AV21CollectQueryInfoEventInfo ;
      private SdtNewQueryElementEventInfo AV79QueryElement ;
      private SdtNewQueryElementEventInfo AV56NewQueryElementEventInfo ;
      private SdtNewOutputFormatEventInfo AV54NewOutputFormatEventInfo ;
      private SdtNewOutputFormatEventInfo AV61OutputFormat ;
      private SdtNewOutputFormatEventInfo AV55NewOutputFormatEventInfoStart ;
      private SdtConnectionInfoChangedEventInfo AV26ConnectionInfoChangedEventInfo ;
      private SdtGx_DataStore AV27DataStore ;
      private SdtGxKBModel AV30DesignModel ;
      private SdtGxKBModel AV117WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtDrillDownContext AV32DrillDownContext ;
      private SdtDrillDownContext_QueryElement AV28DDQE ;
      private SdtDrillDownEventInfo AV33DrillDownInfo ;
      private SdtQryStructureInitializationInfo AV163QryStructureInitializationInfo ;
      private SdtQryStructureInitializationInfo AV159Dummy1 ;
      private SdtQryPreviewInitializationInfo AV162QryPreviewInitializationInfo ;
      private SdtQryPreviewInitializationInfo AV160Dummy2 ;
      private SdtEditViewStatusEventInfo AV35EditViewStatusEventInfo ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV186GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtGxQueryObject GxQueryObject ;
      private SdtGxQuery_OutputFormat GxQueryOutputFormat ;
      /// <summary>
      /// Single toolbar button objects, kept separately from the button collections declared above.
      /// </summary>
      private SdtgxuiButton AV188gxuiButtonShare ;
      private SdtgxuiButton AV144gxuiButtonParameters ;
      private SdtgxuiButton AV147gxuiButtonViewSQL ;
      private SdtgxuiButton AV178gxuiButtonAddChartTimeline ;
      private SdtgxuiButton AV127gxuiButtonAddChartColumn3DLine ;
      private SdtgxuiButton AV128gxuiButtonAddChartColumnLine ;
      private SdtgxuiButton AV130gxuiButtonAddChartFunnel ;
      private SdtgxuiButton AV129gxuiButtonAddChartDoughnut ;
      private SdtgxuiButton AV133gxuiButtonAddChartPie3D ;
      private SdtgxuiButton AV132gxuiButtonAddChartPie ;
      private SdtgxuiButton AV131gxuiButtonAddChartLine ;
      private SdtgxuiButton AV134gxuiButtonAddChartStackedArea ;
      private SdtgxuiButton AV123gxuiButtonAddChartArea ;
      private SdtgxuiButton AV135gxuiButtonAddChartStackedBar ;
      private SdtgxuiButton AV124gxuiButtonAddChartBar ;
      private SdtgxuiButton AV137gxuiButtonAddChartStackedColumn3D ;
      private SdtgxuiButton AV136gxuiButtonAddChartStackedColumn ;
      private SdtgxuiButton AV126gxuiButtonAddChartColumn3D ;
      private SdtgxuiButton AV125gxuiButtonAddChartColumn ;
      private SdtgxuiButton AV143gxuiButtonMoreActions ;
      private SdtgxuiButton AV122gxuiButtonAddChart ;
      private SdtgxuiButton AV138gxuiButtonAddPivotTable ;
      private SdtgxuiButton AV139gxuiButtonAddTable ;
      private SdtgxuiButton AV149gxuiButtonRefresh ;
      private SdtgxuiButton AV142gxuiButtonEditView ;
      private SdtgxuiButton AV146gxuiButtonSaveAs ;
      private SdtgxuiButton AV145gxuiButtonSave ;
      private SdtgxuiButton AV157gxuiButtonDelete ;
      private SdtgxuiButton AV156gxuiButtonInsert ;
      private SdtgxuiButton AV42gxuiButton ;
      private SdtgxuiTabPanel AV105Tab ;
      private SdtgxuiToolbar AV45gxuiToolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar8 ;
      private SdtInitializeQryPreviewEventInfo AV161InitializeQryPreviewEventInfo ;
      private SdtMessageInfo AV52MessageInfo ;
      private SdtMessagePopupParameters AV119MessagePopupParameters ;
      private SdtMoveQEToSectorEventInfo AV53MoveQEToSectorEventInfo ;
      private SdtNewQueryEventInfo AV57NewQueryInfo ;
      private SdtNewQueryPopupParameters AV118NewQueryPopupParameters ;
      private SdtNParameters AV59NParameters ;
      private SdtUserPreferencesSDT AV108UserPreferences ;
      private SdtUserPreferencesSDT AV148OldUserPreferences ;
      private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT3 ;
      private SdtOutputFormatPropertyChangeEventInfo AV64OutputFormatPropertyChangeEventInfo ;
      private SdtParametersChangedEventInfo AV168ParametersChangedEventInfo ;
      private SdtParametersPopupParameters AV153ParametersPopupParameters ;
      private SdtPopupCommandEventInfo AV69PopupCommandEventInfo ;
      private SdtPropertiesEventInfo AV76PropertiesEventInfo ;
      private SdtQueryEditorAfterRefreshEventInfo AV120QueryEditorAfterRefreshEventInfo ;
      private SdtQueryEditorAfterRefreshEventInfo AV121QueryEditorAfterRefreshEventInfoServer ;
      private SdtQueryElementPropertyChangeEventInfo AV80QueryElementPropertyChangeEventInfo ;
      private SdtQueryPropertyChangeEventInfo AV90QueryPropertyChangeEventInfo ;
      private SdtQueryStatusEventInfo AV91QueryStatusEventInfo ;
      private SdtQueryToolbarCommandEventInfo AV158QueryToolbarCommandEventInfo ;
      private SdtRefreshGridEventInfo AV155RefreshGridEventInfo ;
      private SdtRefreshQueriesTreeEventInfo AV93RefreshQueriesTreeEventInfo ;
      private SdtRefreshQueryEventInfo AV150RefreshQueryEventInfo ;
      private SdtSaveQueryEventInfo AV98SaveQueryEventInfo ;
      private SdtShowSpecialTabEventInfo AV189ShowSpecialTabEventInfo ;
      /// <summary>
      /// Last of the event-info objects. Like the others, its type describes the event data it
      /// carries.
      /// </summary>
      private SdtUserPreferencesChangedEventInfo AV109UserPreferencesChangedEventInfo ;
   }
}
