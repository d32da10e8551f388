/*
 * Serves a web page with a paged grid that has up to three dynamic filter rows, per-column filters
 * and sorting, protected by high-level integrated security. Both constructors bind the same five
 * named data stores; only the parameterless one creates its own context and marks the page as
 * main. webExecute creates the filter combo boxes, then INITWEB reads the first request parameter
 * to choose a path: dynamic call, Ajax event, grid new row, grid refresh, or an ordinary page
 * request. Ordinary requests render inside a master page; the grid paths read their parameters,
 * validate the call and write a JSON response.
 */
using System ;
using System.Xml.XPath;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: builds a fresh context, so it must load the data stores itself
      /// before looking them up by name.
      /// </summary>
      public jsonservicesalesdetailww( )
      {
         context = new GxContext(  );
         // Must run before the GetDataStore lookups below, which read stores from this newly
         // created context.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = (IGxDataStore)(context.GetDataStore("SytaVia"));
         dsAzure = (IGxDataStore)(context.GetDataStore("Azure"));
         dsActa = (IGxDataStore)(context.GetDataStore("Acta"));
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));

         // Marks this instance as the top-level page; it is also the only constructor that sets
         // the theme.
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and its data stores without calling
      /// LoadDataStores, so that context must already have them loaded. IsMain is false and no
      /// theme is set.
      /// </summary>
      public jsonservicesalesdetailww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = (IGxDataStore)(context.GetDataStore("SytaVia"));
         dsAzure = (IGxDataStore)(context.GetDataStore("Azure"));
         dsActa = (IGxDataStore)(context.GetDataStore("Acta"));
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// Runs the page by way of executePrivate, which clears isStatic before handing control to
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

      /// <summary>
      /// Creates the three selector and operator combo box pairs, one pair per dynamic filter row.
      /// gxgrGrid_refresh_invoke calls FromJSonString on them, so they must exist first; webExecute
      /// calls this before INITWEB whenever initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
      }

      /// <summary>
      /// Routes the request on its first parameter. Each failed validation sets GxWebError to 1 and
      /// returns early, so nothing further is processed for that request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are read only when none have been read yet, so the routing runs once per
         // request.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = (string)(GetNextPar( ));
            // The raw value is kept because the decrypted one is used only for routing. Ordinary
            // page requests restore the raw value further down.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Records whether JavaScript output was enabled before a SPA request turns it off. The
            // block at the end turns it back on only when it had been enabled.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call switches to Ajax call mode, validates, dispatches the next parameter
            // to dyncall and stops, so the steps at the end of this block are skipped.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               this.setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            // Both event forms validate and then take the next parameter as the new first
            // parameter. Only the plain gxajaxEvt form also switches to Ajax event mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               this.setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  gxfirstwebparm = GetNextPar( );
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  gxfirstwebparm = GetNextPar( );
               }
            }
            else
            {
               // Grid new-row and grid-refresh requests return straight away. Their invoke methods
               // read their own parameters and validate afterwards, so they skip the strict check
               // used by the other branches.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
               {
                  gxnrGrid_newrow_invoke();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
               {
                  gxgrGrid_refresh_invoke();
                  return  ;
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  // Ordinary requests go on with the original, undecrypted first parameter.
                  gxfirstwebparm = gxfirstwebparm_bkp;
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
         // Without local storage, the current URL is pushed on the context so it can still be
         // tracked.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles an Ajax request to add a grid row. It reads the row count and the row index in
      /// both numeric and string form, validates the call, then delegates to gxnrGrid_newrow.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal separator before the cast to int, so for
         // example "12" gives 12.
         nRC_GXsfl_220 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_220"), "."));
         nGXsfl_220_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_220_idx"), "."));
         sGXsfl_220_idx = GetPar( "sGXsfl_220_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
         /* End function gxnrGrid_newrow_invoke */
      }

      /// <summary>
      /// Rebuilds the whole grid state from the request and refreshes the grid. GetPar values are
      /// looked up by name, but GetNextPar values are positional: the six combo box JSON strings,
      /// the columns selector and the grid state must arrive in exactly this order.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // Each combo box is restored from its positional JSON first; the selected value is then
         // read by name.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV171tbCountry1 = GetPar( "tbCountry1");
         AV144VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         // Identifier filters are parsed as numbers and cast to long; operators and flag-like
         // codes are cast to short.
         AV183SSDotEmpresaId1 = (long)(NumberUtil.Val( GetPar( "SSDotEmpresaId1"), "."));
         AV145SSotSucursalId1 = (long)(NumberUtil.Val( GetPar( "SSotSucursalId1"), "."));
         AV146SSotRecordId1 = GetPar( "SSotRecordId1");
         AV147SSotNumero1 = GetPar( "SSotNumero1");
         AV151SSot_Homologado1 = (short)(NumberUtil.Val( GetPar( "SSot_Homologado1"), "."));
         AV150SSotCargaHora1 = GetPar( "SSotCargaHora1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV23DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV174tbCountry2 = GetPar( "tbCountry2");
         AV152VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV184SSDotEmpresaId2 = (long)(NumberUtil.Val( GetPar( "SSDotEmpresaId2"), "."));
         AV153SSotSucursalId2 = (long)(NumberUtil.Val( GetPar( "SSotSucursalId2"), "."));
         AV154SSotRecordId2 = GetPar( "SSotRecordId2");
         AV155SSotNumero2 = GetPar( "SSotNumero2");
         AV159SSot_Homologado2 = (short)(NumberUtil.Val( GetPar( "SSot_Homologado2"), "."));
         AV158SSotCargaHora2 = GetPar( "SSotCargaHora2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV27DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV28DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV177tbCountry3 = GetPar( "tbCountry3");
         AV160VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV185SSDotEmpresaId3 = (long)(NumberUtil.Val( GetPar( "SSDotEmpresaId3"), "."));
         AV161SSotSucursalId3 = (long)(NumberUtil.Val( GetPar( "SSotSucursalId3"), "."));
         AV162SSotRecordId3 = GetPar( "SSotRecordId3");
         AV163SSotNumero3 = GetPar( "SSotNumero3");
         AV167SSot_Homologado3 = (short)(NumberUtil.Val( GetPar( "SSot_Homologado3"), "."));
         AV166SSotCargaHora3 = GetPar( "SSotCargaHora3");
         // Date filters for all three dynamic rows are parsed with ParseDateParm, from and to
         // values alike.
         AV19SSDotProcesoFechaEnvio1 = context.localUtil.ParseDateParm(GetPar( "SSDotProcesoFechaEnvio1"));
         AV172SSDotFechaFacturacion1 = context.localUtil.ParseDateParm(GetPar( "SSDotFechaFacturacion1"));
         AV148SSotCargaFecha1 = context.localUtil.ParseDateParm(GetPar( "SSotCargaFecha1"));
         AV24SSDotProcesoFechaEnvio2 = context.localUtil.ParseDateParm(GetPar( "SSDotProcesoFechaEnvio2"));
         AV175SSDotFechaFacturacion2 = context.localUtil.ParseDateParm(GetPar( "SSDotFechaFacturacion2"));
         AV156SSotCargaFecha2 = context.localUtil.ParseDateParm(GetPar( "SSotCargaFecha2"));
         AV29SSDotProcesoFechaEnvio3 = context.localUtil.ParseDateParm(GetPar( "SSDotProcesoFechaEnvio3"));
         AV178SSDotFechaFacturacion3 = context.localUtil.ParseDateParm(GetPar( "SSDotFechaFacturacion3"));
         AV164SSotCargaFecha3 = context.localUtil.ParseDateParm(GetPar( "SSotCargaFecha3"));
         AV43TFtbCountry = GetPar( "TFtbCountry");
         AV44TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV129TFSSDot_Homologado = (short)(NumberUtil.Val( GetPar( "TFSSDot_Homologado"), "."));
         AV130TFSSDot_Homologado_To = (short)(NumberUtil.Val( GetPar( "TFSSDot_Homologado_To"), "."));
         AV42ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         // Whether the second and third dynamic filter rows are active comes from text parsed by
         // StrToBool.
         AV21DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV26DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // Fills the columns selector structure from the next positional parameter instead of by
         // name.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV37ColumnsSelector);
         AV188Pgmname = GetPar( "Pgmname");
         AV20SSDotProcesoFechaEnvio_To1 = context.localUtil.ParseDateParm(GetPar( "SSDotProcesoFechaEnvio_To1"));
         AV173SSDotFechaFacturacion_To1 = context.localUtil.ParseDateParm(GetPar( "SSDotFechaFacturacion_To1"));
         AV149SSotCargaFecha_To1 = context.localUtil.ParseDateParm(GetPar( "SSotCargaFecha_To1"));
         AV25SSDotProcesoFechaEnvio_To2 = context.localUtil.ParseDateParm(GetPar( "SSDotProcesoFechaEnvio_To2"));
         AV176SSDotFechaFacturacion_To2 = context.localUtil.ParseDateParm(GetPar( "SSDotFechaFacturacion_To2"));
         AV157SSotCargaFecha_To2 = context.localUtil.ParseDateParm(GetPar( "SSotCargaFecha_To2"));
         AV30SSDotProcesoFechaEnvio_To3 = context.localUtil.ParseDateParm(GetPar( "SSDotProcesoFechaEnvio_To3"));
         AV179SSDotFechaFacturacion_To3 = context.localUtil.ParseDateParm(GetPar( "SSDotFechaFacturacion_To3"));
         AV165SSotCargaFecha_To3 = context.localUtil.ParseDateParm(GetPar( "SSotCargaFecha_To3"));
         AV45TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV46TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV58TFSSDotEmpresaId = (long)(NumberUtil.Val( GetPar( "TFSSDotEmpresaId"), "."));
         AV59TFSSDotEmpresaId_To = (long)(NumberUtil.Val( GetPar( "TFSSDotEmpresaId_To"), "."));
         AV47TFSSotSucursalId = (long)(NumberUtil.Val( GetPar( "TFSSotSucursalId"), "."));
         AV48TFSSotSucursalId_To = (long)(NumberUtil.Val( GetPar( "TFSSotSucursalId_To"), "."));
         AV49TFSSotRecordId = GetPar( "TFSSotRecordId");
         AV50TFSSotRecordId_Sel = GetPar( "TFSSotRecordId_Sel");
         AV51TFSSDotNumero = GetPar( "TFSSDotNumero");
         AV52TFSSDotNumero_Sel = GetPar( "TFSSDotNumero_Sel");
         AV66TFSSDvtaNumeroDocumento = (long)(NumberUtil.Val( GetPar( "TFSSDvtaNumeroDocumento"), "."));
         AV67TFSSDvtaNumeroDocumento_To = (long)(NumberUtil.Val( GetPar( "TFSSDvtaNumeroDocumento_To"), "."));
         AV53TFSSDotProcesoFechaEnvio = context.localUtil.ParseDateParm(GetPar( "TFSSDotProcesoFechaEnvio"));
         AV54TFSSDotProcesoFechaEnvio_To = context.localUtil.ParseDateParm(GetPar( "TFSSDotProcesoFechaEnvio_To"));
         AV68TFSSDotFechaFacturacion = context.localUtil.ParseDateParm(GetPar( "TFSSDotFechaFacturacion"));
         AV69TFSSDotFechaFacturacion_To = context.localUtil.ParseDateParm(GetPar( "TFSSDotFechaFacturacion_To"));
         AV136TFSSDotCargaFecha = context.localUtil.ParseDateParm(GetPar( "TFSSDotCargaFecha"));
         AV137TFSSDotCargaFecha_To = context.localUtil.ParseDateParm(GetPar( "TFSSDotCargaFecha_To"));
         AV141TFSSDotCargaHora = GetPar( "TFSSDotCargaHora");
         AV142TFSSDotCargaHora_Sel = GetPar( "TFSSDotCargaHora_Sel");
         // The sort column code and the descending flag both feed the refresh along with the
         // filters.
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV32DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV31DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV128IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         Gx_date = context.localUtil.ParseDateParm(GetPar( "Gx_date"));
         // Validation happens only after every parameter has been read. If it fails, the refresh
         // is skipped and no JSON is written.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Passes every value read above, in the same order, to the refresh routine that rebuilds
         // the grid.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         // The refreshed grid state goes back to the client as the JSON response.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Turns on integrated security for this page; the two overrides below set its level and the
      /// permission name.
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
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      /// <summary>
      /// Permission name this page is checked against for execution.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "jsonservicesalesdetailww_Execute" ;
         }

      }

      /// <summary>
      /// Runs one request: one-time setup, then routing through INITWEB. Non-Ajax requests are
      /// rendered through the master page.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only on the first execution of this instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode the handlers reached from INITWEB have already produced the output,
         // so nothing more is rendered.
         if ( isAjaxCallMode( ) )
         {
         }
         else
         {
            // Loads the master page by class name through the class loader, giving it a new
            // context that shares this request's handle, data stores and HTTP context.
            MasterPageObj = (GeneXus.Http.GXMasterPage)GeneXus.Metadata.ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[]{new GxContext( context.handle, context.DataStores, context.HttpContext)}) ;
            // Registers this page as the master page's data area, so the master page's webExecute
            // renders this content inside it.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            (MasterPageObj as GeneXus.Http.GXMasterPage).webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no pending redirect, the JSON response is written. Otherwise headers are
               // rendered, the client is redirected to wjLoc and queued Ajax commands are
               // dispatched.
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
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path through webExecute, including after an error set during routing.
         cleanup();
      }

      /// <summary>
      /// PA3P2 always runs. START3P2 runs only for non-Ajax requests with no error. The return
      /// value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA3P2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3P2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard HTML headers from the form's meta and meta-equivalent entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true );
      }

      /// <summary>
      /// Current grid row index; it starts at the first row, and the string fields below hold the
      /// same index written as "0001".
      /// </summary>
      private int nGXsfl_220_idx=1 ;
      private string sGXsfl_220_idx="0001" ;
      private string sGXsfl_220_fel_idx="0001" ;
      /// <summary>
      /// Set to false at creation.
      /// </summary>
      private bool bGXsfl_220_Refreshing=false ;
   }

}
