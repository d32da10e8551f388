/*
 * Serves a web page whose grid is filtered by up to three dynamic filter rows, by per-column
 * filters and by a sort order, and answers that page's Ajax calls. webExecute creates the combo
 * controls while initialized is zero, then INITWEB reads the first request parameter and routes
 * the call. A dyncall, new-row or grid-refresh request is handled inside INITWEB and goes no
 * further. Event requests and plain page requests go on to the master page render. The grid
 * refresh path reads every filter, range, ordering and state value from the request into the AV
 * fields, hands them all to gxgrGrid_refresh and writes back its JSON. A failed Ajax validation
 * sets GxWebError, which blocks the JSON answer and the start event.
 */
using System;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class renretia_inventario_vehiculosww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// INITWEB reads and routes request parameters only while this is zero; while it is nonzero,
      /// routing is skipped and only the local-storage check runs.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 whenever IsValidAjaxCall rejects a request. webExecute writes its JSON answer
      /// only while this is zero, and ExecuteStartEvent runs START472 only while it is zero.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The operator of dynamic filter row 1, read from the "DynamicFiltersOperator1" parameter
      /// and truncated to short. Rows 2 and 3 have matching fields below.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV124IV_Homologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV131IV_Homologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV138IV_Homologado3 ;
      /// <summary>
      /// Parsed from the "ManageFiltersExecutionStep" request parameter and passed to the grid
      /// refresh along with the other filter state.
      /// </summary>
      private short AV39ManageFiltersExecutionStep ;
      /// <summary>
      /// The lower bound of the Homologado column range filter; the upper bound is the _To field
      /// that follows. Both come from the request as numbers truncated to short.
      /// </summary>
      private short AV116TFIV_Homologado ;
      private short AV117TFIV_Homologado_To ;
      /// <summary>
      /// The sort column selector; the direction comes separately from AV15OrderedDsc. Both are
      /// passed to the grid refresh.
      /// </summary>
      private short AV14OrderedBy ;
      /// <summary>
      /// While zero, webExecute calls createObjects and initialize before routing, so the combo
      /// boxes exist before any Ajax parameter is loaded into them.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds 1 when the request is in Ajax call mode and 0 otherwise. ExecuteStartEvent sets it
      /// and returns it.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// The row count the grid refresh is asked to render, parsed from the "subGrid_Rows"
      /// parameter.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// The row count sent by the client with a new-row request, alongside the numeric and padded
      /// string forms of the row index.
      /// </summary>
      private int nRC_GXsfl_258 ;
      /// <summary>
      /// The numeric value entered for row 1's CodigoUnidad filter. A non-numeric parameter is
      /// parsed by NumberUtil.Val, and the result is truncated to int.
      /// </summary>
      private int AV145IV_CodigoUnidad1 ;
      private int AV155IV_CodigoUnidad2 ;
      private int AV165IV_CodigoUnidad3 ;
      private int AV66TFIV_CodigoUnidad ;
      private int AV67TFIV_CodigoUnidad_To ;
      /// <summary>
      /// The first positional request parameter, which INITWEB uses as a routing key. It holds the
      /// decrypted form while the request type is compared.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The raw, undecrypted first parameter. INITWEB restores it for plain page requests, so
      /// later code sees the value exactly as it was sent.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string AV142tbCountry1 ;
      private string AV118VELRANEXGrupoID1 ;
      private string AV123IV_CargaHora1 ;
      private string AV152tbCountry2 ;
      private string AV125VELRANEXGrupoID2 ;
      private string AV130IV_CargaHora2 ;
      private string AV162tbCountry3 ;
      private string AV132VELRANEXGrupoID3 ;
      private string AV137IV_CargaHora3 ;
      /// <summary>
      /// The free-text column filter and its _Sel counterpart; each filterable text column below
      /// has the same pair.
      /// </summary>
      private string AV40TFtbCountry ;
      private string AV41TFtbCountry_Sel ;
      /// <summary>
      /// A program-name value round-tripped through the "Pgmname" request parameter to the grid
      /// refresh.
      /// </summary>
      private string AV180Pgmname ;
      private string AV42TFCCSGrupoID ;
      private string AV43TFCCSGrupoID_Sel ;
      private string AV114TFIV_CargaHora ;
      private string AV115TFIV_CargaHora_Sel ;
      /// <summary>
      /// The start of row 1's FechaCompra date filter; its end is the matching _To1 field below.
      /// All dynamic-filter dates are parsed with ParseDateParm.
      /// </summary>
      private DateTime AV148IV_FechaCompra1 ;
      private DateTime AV150IV_FechaIngreso1 ;
      private DateTime AV121IV_CargaFecha1 ;
      private DateTime AV158IV_FechaCompra2 ;
      private DateTime AV160IV_FechaIngreso2 ;
      private DateTime AV128IV_CargaFecha2 ;
      private DateTime AV168IV_FechaCompra3 ;
      private DateTime AV170IV_FechaIngreso3 ;
      private DateTime AV135IV_CargaFecha3 ;
      private DateTime AV149IV_FechaCompra_To1 ;
      private DateTime AV151IV_FechaIngreso_To1 ;
      private DateTime AV122IV_CargaFecha_To1 ;
      private DateTime AV159IV_FechaCompra_To2 ;
      private DateTime AV161IV_FechaIngreso_To2 ;
      private DateTime AV129IV_CargaFecha_To2 ;
      private DateTime AV169IV_FechaCompra_To3 ;
      private DateTime AV171IV_FechaIngreso_To3 ;
      private DateTime AV136IV_CargaFecha_To3 ;
      /// <summary>
      /// The lower bound of the CodigoUnidad column range filter; its upper bound is
      /// AV67TFIV_CodigoUnidad_To.
      /// </summary>
      private DateTime AV80TFIV_FechaCompra ;
      private DateTime AV81TFIV_FechaCompra_To ;
      private DateTime AV85TFIV_FechaIngreso ;
      private DateTime AV86TFIV_FechaIngreso_To ;
      private DateTime AV109TFIV_CargaFecha ;
      private DateTime AV110TFIV_CargaFecha_To ;
      /// <summary>
      /// A date received from the client in the "Gx_date" parameter and forwarded to the grid
      /// refresh. It is not taken from the server clock here.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Cleared at the start of parameter routing in INITWEB.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Remembers whether JS output was enabled before INITWEB turned it off for SPA requests.
      /// Output is re-enabled afterwards only if this was true.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Whether dynamic filter rows 2 and 3 are active. They are read as booleans with StrToBool
      /// and forwarded to the grid refresh.
      /// </summary>
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      /// <summary>
      /// Dynamic-filter bookkeeping flags read with StrToBool from the refresh request and
      /// forwarded unchanged.
      /// </summary>
      private bool AV29DynamicFiltersIgnoreFirst ;
      private bool AV28DynamicFiltersRemoving ;
      /// <summary>
      /// Authorization flags taken from the refresh request parameters rather than computed in this
      /// code, then forwarded to the grid refresh.
      /// </summary>
      private bool AV102IsAuthorized_Display ;
      private bool AV108IsAuthorized_Insert ;
      /// <summary>
      /// The column chosen by dynamic filter row 1, kept in step with cmbavDynamicfiltersselector1,
      /// which is loaded from JSON just before it.
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV119IV_CodigoDealer1 ;
      private string AV143IV_CodigoMarca1 ;
      private string AV144IV_CodigoModelo1 ;
      private string AV120IV_VIN1 ;
      private string AV146IV_NombreVELRANEX1 ;
      private string AV19IV_NombreEmpresa1 ;
      private string AV147IV_DocumentoCompra1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV126IV_CodigoDealer2 ;
      private string AV153IV_CodigoMarca2 ;
      private string AV154IV_CodigoModelo2 ;
      private string AV127IV_VIN2 ;
      private string AV156IV_NombreVELRANEX2 ;
      private string AV23IV_NombreEmpresa2 ;
      private string AV157IV_DocumentoCompra2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV133IV_CodigoDealer3 ;
      private string AV163IV_CodigoMarca3 ;
      private string AV164IV_CodigoModelo3 ;
      private string AV134IV_VIN3 ;
      private string AV166IV_NombreVELRANEX3 ;
      private string AV27IV_NombreEmpresa3 ;
      private string AV167IV_DocumentoCompra3 ;
      /// <summary>
      /// A text column filter value and its _Sel value. Each pair is read from two separately named
      /// parameters.
      /// </summary>
      private string AV44TFIV_CodigoDealer ;
      private string AV45TFIV_CodigoDealer_Sel ;
      private string AV56TFIV_CodigoMarca ;
      private string AV57TFIV_CodigoMarca_Sel ;
      private string AV60TFIV_CodigoModelo ;
      private string AV61TFIV_CodigoModelo_Sel ;
      private string AV46TFIV_VIN ;
      private string AV47TFIV_VIN_Sel ;
      private string AV50TFIV_NombreVELRANEX ;
      private string AV51TFIV_NombreVELRANEX_Sel ;
      private string AV48TFIV_NombreEmpresa ;
      private string AV49TFIV_NombreEmpresa_Sel ;
      private string AV78TFIV_DocumentoCompra ;
      private string AV79TFIV_DocumentoCompra_Sel ;
      /// <summary>
      /// Data stores looked up by name from the context in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Combo boxes for the selector and operator of each dynamic filter row. createObjects
      /// allocates them, and the grid refresh restores each one from a JSON positional parameter.
      /// </summary>
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersselector1 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator1 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersselector2 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator2 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersselector3 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// The page form whose Meta and Metaequiv collections RenderHtmlHeaders passes to the header
      /// writer.
      /// </summary>
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// A grid state object filled by ajax_req_read_hidden_sdt from a positional parameter in the
      /// refresh request.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      /// <summary>
      /// A column selector object filled from a positional parameter in the same way as the grid
      /// state.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
      /// <summary>
      /// The current grid row index, starting at 1. The string fields hold its four-digit
      /// zero-padded form, so index 1 appears as "0001".
      /// </summary>
      private int nGXsfl_258_idx=1 ;
      private string sGXsfl_258_idx="0001" ;
      private string sGXsfl_258_fel_idx="0001" ;
      /// <summary>
      /// Starts false in this class.
      /// </summary>
      private bool bGXsfl_258_Refreshing=false ;
      /// <summary>
      /// Used when the page is the entry point. It builds its own GxContext, loads every data store
      /// into it, marks itself IsMain and sets the default theme. The constructor that takes a
      /// context does none of the last three.
      /// </summary>
      public renretia_inventario_vehiculosww( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }
      /// <summary>
      /// Used when another program supplies the context. The data stores are read from that shared
      /// context without reloading them, IsMain is false and no theme is set.
      /// </summary>
      public renretia_inventario_vehiculosww( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }
      /// <summary>
      /// The public entry point; it forwards to webExecute through executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }
      private void executePrivate( )
      {
         // Marks this run as not static before the whole request pipeline runs.
         isStatic = false ;
         webExecute();
      }
      /// <summary>
      /// Allocates the six filter combo boxes. webExecute calls this once while initialized is
      /// zero, before INITWEB can deserialize JSON into them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GeneXus.WebControls.GXCombobox() ;
         cmbavDynamicfiltersoperator1 = new GeneXus.WebControls.GXCombobox() ;
         cmbavDynamicfiltersselector2 = new GeneXus.WebControls.GXCombobox() ;
         cmbavDynamicfiltersoperator2 = new GeneXus.WebControls.GXCombobox() ;
         cmbavDynamicfiltersselector3 = new GeneXus.WebControls.GXCombobox() ;
         cmbavDynamicfiltersoperator3 = new GeneXus.WebControls.GXCombobox() ;
      }
      /// <summary>
      /// Routes the request by its first parameter. Handler requests return early, event requests
      /// move on to the next parameter, and a plain request must pass the non-Ajax validity check
      /// before the raw value is restored.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            // GetNextPar consumes positional parameters in order, so later GetNextPar calls see
            // the parameters after this one.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The comparisons below match against the decrypted text, while the backup keeps the
            // raw value for the plain-request branch.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // JS output is turned off while an SPA request is being routed and turned back on
            // below only if it was on when INITWEB started.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call is validated in Ajax mode and dispatched with the next parameter; it
            // never reaches the local-storage check.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
            {
               gxnrGrid_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
            {
               gxgrGrid_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               // Plain page requests are checked with the non-Ajax form of IsValidAjaxCall. A
               // failure stops INITWEB before the URL push.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage support, the current URL is pushed on the context so the page can
         // be returned to.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the row count and row index for a new grid row and validates the call in Ajax mode.
      /// gxnrGrid_newrow runs only when validation passes; a failure just sets GxWebError.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         nRC_GXsfl_258 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_258"), "."));
         nGXsfl_258_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_258_idx"), "."));
         sGXsfl_258_idx = GetPar( "sGXsfl_258_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
         }
         else
         {
            gxnrGrid_newrow( ) ;
         }
      }

      /// <summary>
      /// Rebuilds the complete filter and grid state from the refresh request and re-renders the
      /// grid. Named parameters are read with GetPar, while the combo JSON and the two hidden
      /// objects are consumed by position with GetNextPar. Reordering these reads would hand each
      /// positional value to the wrong control.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersselector1).FromJSonString(GetNextPar());
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).FromJSonString(GetNextPar());
         // NumberUtil.Val parses the text with "." as the decimal separator, and the cast
         // truncates it, so a parameter "2.7" gives operator 2.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV142tbCountry1 = GetPar( "tbCountry1");
         AV118VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV119IV_CodigoDealer1 = GetPar( "IV_CodigoDealer1");
         AV143IV_CodigoMarca1 = GetPar( "IV_CodigoMarca1");
         AV144IV_CodigoModelo1 = GetPar( "IV_CodigoModelo1");
         AV145IV_CodigoUnidad1 = (int)(NumberUtil.Val( GetPar( "IV_CodigoUnidad1"), "."));
         AV120IV_VIN1 = GetPar( "IV_VIN1");
         AV146IV_NombreVELRANEX1 = GetPar( "IV_NombreVELRANEX1");
         AV19IV_NombreEmpresa1 = GetPar( "IV_NombreEmpresa1");
         AV147IV_DocumentoCompra1 = GetPar( "IV_DocumentoCompra1");
         AV124IV_Homologado1 = (short)(NumberUtil.Val( GetPar( "IV_Homologado1"), "."));
         AV123IV_CargaHora1 = GetPar( "IV_CargaHora1");
         ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersselector2).FromJSonString(GetNextPar());
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).FromJSonString(GetNextPar());
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV152tbCountry2 = GetPar( "tbCountry2");
         AV125VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV126IV_CodigoDealer2 = GetPar( "IV_CodigoDealer2");
         AV153IV_CodigoMarca2 = GetPar( "IV_CodigoMarca2");
         AV154IV_CodigoModelo2 = GetPar( "IV_CodigoModelo2");
         AV155IV_CodigoUnidad2 = (int)(NumberUtil.Val( GetPar( "IV_CodigoUnidad2"), "."));
         AV127IV_VIN2 = GetPar( "IV_VIN2");
         AV156IV_NombreVELRANEX2 = GetPar( "IV_NombreVELRANEX2");
         AV23IV_NombreEmpresa2 = GetPar( "IV_NombreEmpresa2");
         AV157IV_DocumentoCompra2 = GetPar( "IV_DocumentoCompra2");
         AV131IV_Homologado2 = (short)(NumberUtil.Val( GetPar( "IV_Homologado2"), "."));
         AV130IV_CargaHora2 = GetPar( "IV_CargaHora2");
         ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersselector3).FromJSonString(GetNextPar());
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).FromJSonString(GetNextPar());
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV162tbCountry3 = GetPar( "tbCountry3");
         AV132VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV133IV_CodigoDealer3 = GetPar( "IV_CodigoDealer3");
         AV163IV_CodigoMarca3 = GetPar( "IV_CodigoMarca3");
         AV164IV_CodigoModelo3 = GetPar( "IV_CodigoModelo3");
         AV165IV_CodigoUnidad3 = (int)(NumberUtil.Val( GetPar( "IV_CodigoUnidad3"), "."));
         AV134IV_VIN3 = GetPar( "IV_VIN3");
         AV166IV_NombreVELRANEX3 = GetPar( "IV_NombreVELRANEX3");
         AV27IV_NombreEmpresa3 = GetPar( "IV_NombreEmpresa3");
         AV167IV_DocumentoCompra3 = GetPar( "IV_DocumentoCompra3");
         AV138IV_Homologado3 = (short)(NumberUtil.Val( GetPar( "IV_Homologado3"), "."));
         AV137IV_CargaHora3 = GetPar( "IV_CargaHora3");
         // Dates are parsed after all three dynamic filter rows have been read. The _To bounds
         // follow later in the sequence.
         AV148IV_FechaCompra1 = context.localUtil.ParseDateParm( GetPar( "IV_FechaCompra1"));
         AV150IV_FechaIngreso1 = context.localUtil.ParseDateParm( GetPar( "IV_FechaIngreso1"));
         AV121IV_CargaFecha1 = context.localUtil.ParseDateParm( GetPar( "IV_CargaFecha1"));
         AV158IV_FechaCompra2 = context.localUtil.ParseDateParm( GetPar( "IV_FechaCompra2"));
         AV160IV_FechaIngreso2 = context.localUtil.ParseDateParm( GetPar( "IV_FechaIngreso2"));
         AV128IV_CargaFecha2 = context.localUtil.ParseDateParm( GetPar( "IV_CargaFecha2"));
         AV168IV_FechaCompra3 = context.localUtil.ParseDateParm( GetPar( "IV_FechaCompra3"));
         AV170IV_FechaIngreso3 = context.localUtil.ParseDateParm( GetPar( "IV_FechaIngreso3"));
         AV135IV_CargaFecha3 = context.localUtil.ParseDateParm( GetPar( "IV_CargaFecha3"));
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // The column selector JSON is consumed at this exact point in the positional sequence,
         // between the DynamicFiltersEnabled flags and Pgmname.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV180Pgmname = GetPar( "Pgmname");
         AV149IV_FechaCompra_To1 = context.localUtil.ParseDateParm( GetPar( "IV_FechaCompra_To1"));
         AV151IV_FechaIngreso_To1 = context.localUtil.ParseDateParm( GetPar( "IV_FechaIngreso_To1"));
         AV122IV_CargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "IV_CargaFecha_To1"));
         AV159IV_FechaCompra_To2 = context.localUtil.ParseDateParm( GetPar( "IV_FechaCompra_To2"));
         AV161IV_FechaIngreso_To2 = context.localUtil.ParseDateParm( GetPar( "IV_FechaIngreso_To2"));
         AV129IV_CargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "IV_CargaFecha_To2"));
         AV169IV_FechaCompra_To3 = context.localUtil.ParseDateParm( GetPar( "IV_FechaCompra_To3"));
         AV171IV_FechaIngreso_To3 = context.localUtil.ParseDateParm( GetPar( "IV_FechaIngreso_To3"));
         AV136IV_CargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "IV_CargaFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV44TFIV_CodigoDealer = GetPar( "TFIV_CodigoDealer");
         AV45TFIV_CodigoDealer_Sel = GetPar( "TFIV_CodigoDealer_Sel");
         AV56TFIV_CodigoMarca = GetPar( "TFIV_CodigoMarca");
         AV57TFIV_CodigoMarca_Sel = GetPar( "TFIV_CodigoMarca_Sel");
         AV60TFIV_CodigoModelo = GetPar( "TFIV_CodigoModelo");
         AV61TFIV_CodigoModelo_Sel = GetPar( "TFIV_CodigoModelo_Sel");
         AV66TFIV_CodigoUnidad = (int)(NumberUtil.Val( GetPar( "TFIV_CodigoUnidad"), "."));
         AV67TFIV_CodigoUnidad_To = (int)(NumberUtil.Val( GetPar( "TFIV_CodigoUnidad_To"), "."));
         AV46TFIV_VIN = GetPar( "TFIV_VIN");
         AV47TFIV_VIN_Sel = GetPar( "TFIV_VIN_Sel");
         AV50TFIV_NombreVELRANEX = GetPar( "TFIV_NombreVELRANEX");
         AV51TFIV_NombreVELRANEX_Sel = GetPar( "TFIV_NombreVELRANEX_Sel");
         AV48TFIV_NombreEmpresa = GetPar( "TFIV_NombreEmpresa");
         AV49TFIV_NombreEmpresa_Sel = GetPar( "TFIV_NombreEmpresa_Sel");
         AV78TFIV_DocumentoCompra = GetPar( "TFIV_DocumentoCompra");
         AV79TFIV_DocumentoCompra_Sel = GetPar( "TFIV_DocumentoCompra_Sel");
         AV116TFIV_Homologado = (short)(NumberUtil.Val( GetPar( "TFIV_Homologado"), "."));
         AV117TFIV_Homologado_To = (short)(NumberUtil.Val( GetPar( "TFIV_Homologado_To"), "."));
         AV80TFIV_FechaCompra = context.localUtil.ParseDateParm( GetPar( "TFIV_FechaCompra"));
         AV81TFIV_FechaCompra_To = context.localUtil.ParseDateParm( GetPar( "TFIV_FechaCompra_To"));
         AV85TFIV_FechaIngreso = context.localUtil.ParseDateParm( GetPar( "TFIV_FechaIngreso"));
         AV86TFIV_FechaIngreso_To = context.localUtil.ParseDateParm( GetPar( "TFIV_FechaIngreso_To"));
         AV109TFIV_CargaFecha = context.localUtil.ParseDateParm( GetPar( "TFIV_CargaFecha"));
         AV110TFIV_CargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFIV_CargaFecha_To"));
         AV114TFIV_CargaHora = GetPar( "TFIV_CargaHora");
         AV115TFIV_CargaHora_Sel = GetPar( "TFIV_CargaHora_Sel");
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV102IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         AV108IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
         // Validation happens only after every parameter is read, so fields are overwritten even
         // when the call is then rejected and no refresh runs.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
         }
         else
         {
            // Every filter, range, ordering, state and authorization value is passed explicitly,
            // so the refresh works from the request's values as just parsed.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
            // The refresh output is returned to the client as the JSON response.
            AddString( context.getJSONResponse( )) ;
         }
      }

      /// <summary>
      /// Integrated security is on at the high level, and ExecutePermissionPrefix names the execute
      /// permission checked for this page.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get { return true ; }
      }

      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get { return GeneXus.Http.GAMSecurityLevel.SecurityHigh ; }
      }

      protected override string ExecutePermissionPrefix
      {
         get { return "renretia_inventario_vehiculosww_Execute" ; }
      }

      /// <summary>
      /// Initializes once, routes the request through INITWEB and, when the request is not in Ajax
      /// call mode, renders the page inside the master page. On an error-free Ajax request it then
      /// answers with JSON or issues a redirect. cleanup runs on every path that returns normally.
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
            // The master page gets a new GxContext built on this context's handle, data stores and
            // HTTP context, so both share the same request.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            this.ValidateSpaRequest();
            // The master page's execution drives the data area that setDataArea attached just
            // before.
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the JSON response is written. With one, headers are
               // rendered and the redirect and queued Ajax commands are dispatched instead.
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
         // Reached after both the Ajax and non-Ajax branches, including after INITWEB set
         // GxWebError.
         cleanup();
      }

      /// <summary>
      /// Runs PA472 first, then records whether this is an Ajax call. START472 runs only for a
      /// non-Ajax request with no error, and the returned 1 or 0 tells the caller which mode was
      /// used.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA472( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START472( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers using the form's meta collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }
}
