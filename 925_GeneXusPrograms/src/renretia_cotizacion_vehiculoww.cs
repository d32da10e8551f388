/*
 * Serves a web grid page as a GeneXus data area that is rendered inside the WorkWithPlus master
 * page and declares integrated security at high level. A request enters through execute or
 * webExecute, which builds the combo boxes once. INITWEB then reads the first request parameter
 * and picks a path: dynamic call, Ajax event, new grid row, grid refresh or plain page load. The
 * grid-refresh path reads every filter, ordering and state value into the AV fields, passes them
 * all to gxgrGrid_refresh and answers with JSON. GxWebError is the shared flag: every rejected
 * Ajax call sets it to 1, and later output steps check it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using System.Web.SessionState;
using System.Web;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculoww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reported to the GXDataArea base as true, so this page takes part in integrated security
      /// instead of being open to any caller.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get
         {
            return true ;
         }
      }

      /// <summary>
      /// Asks for the high security level of GAMSecurityLevel rather than a lower one, which ties
      /// access to the permission named by ExecutePermissionPrefix.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get
         {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// Permission name that this page reports for execute access; it matches the class name with
      /// an "_Execute" suffix.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get
         {
            return "renretia_cotizacion_vehiculoww_Execute" ;
         }
      }

      /// <summary>
      /// Top-level constructor: it builds its own context, so it loads the data stores and sets the
      /// theme itself.
      /// </summary>
      public renretia_cotizacion_vehiculoww( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before the GetDataStore calls below can
         // look them up by name.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // IsMain marks this instance as the request's main object, unlike the constructor that
         // receives a caller's context.
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, which already has its data stores
      /// loaded and its theme set, so it only looks up the five stores.
      /// </summary>
      public renretia_cotizacion_vehiculoww( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; it runs the whole request through executePrivate and webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         // Clears isStatic before the page runs so it is treated as a dynamic web execution.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the six dynamic-filter combo boxes, a selector and an operator for each of the
      /// three filter slots. They must exist before a grid refresh, which calls FromJSonString on
      /// each one and would fail on a null reference.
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
      /// Reads the first request parameter and routes the request; every Ajax branch that fails
      /// IsValidAjaxCall sets GxWebError to 1 and returns at once.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameter parsing runs only while nGotPars is still zero.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // GetNextPar takes parameters in order, so this first value is the routing keyword and
            // later GetNextPar calls read what follows it.
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because the plain-page branch below restores it and discards
            // the decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The current JS output setting is remembered so that output switched off for an SPA
            // request is switched back on only if it was on at the start.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call reads one more parameter as its target, hands it to dyncall and ends
            // here without the SPA re-enable step below.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an Ajax event the next parameter replaces the keyword, and processing
               // continues to the normal page flow.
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
               // A full Ajax event is checked like the plain Ajax event, but without switching to
               // Ajax event mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
            {
               // New-row and grid-refresh requests do their own validation inside the invoke
               // methods and end the request here.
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
               // The plain-page branch validates with false, unlike the Ajax branches, which pass
               // true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted first parameter, so a normal page load keeps the value
               // exactly as it arrived.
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
         // When local storage is not supported, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers a request for one new grid row: it reads the row count and the row index in
      /// numeric and text forms, validates the call and builds the row.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as decimal separator and the int cast drops any
         // fraction, so "12.0" gives 12.
         nRC_GXsfl_267 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_267"), "."));
         nGXsfl_267_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_267_idx"), "."));
         sGXsfl_267_idx = GetPar( "sGXsfl_267_idx");
         // The parameters are read before validation, but nothing is built unless the call passes
         // IsValidAjaxCall.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
      }

      /// <summary>
      /// Rebuilds the grid from a refresh request. The order of reads matters: named GetPar values
      /// can come in any order, but the six combo-box JSON strings and the two hidden SDTs are
      /// taken positionally with GetNextPar, so their order must match the order in which the
      /// request sends them.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         // Number of grid rows per page for this refresh.
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // Each combo box gets its state from the next positional parameter, while its selected
         // value comes from the named parameter read on the next line.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         // Filter slot 1: the selector says which field the slot filters, the operator is a small
         // number, and the value fields after it hold the text, numeric and flag operands for each
         // possible selector.
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV161tbCountry1 = GetPar( "tbCountry1");
         AV137VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV138OV_CodigoDealer1 = GetPar( "OV_CodigoDealer1");
         AV139OV_CodigoCotizacion1 = (long)(NumberUtil.Val( GetPar( "OV_CodigoCotizacion1"), "."));
         AV162OV_CodigoMarca1 = GetPar( "OV_CodigoMarca1");
         AV167OV_CodigoModelo1 = GetPar( "OV_CodigoModelo1");
         AV168OV_CodigoColor1 = GetPar( "OV_CodigoColor1");
         AV169OV_Version1 = GetPar( "OV_Version1");
         AV19OV_NombreEmpresa1 = GetPar( "OV_NombreEmpresa1");
         AV170OV_NombreVELRANEX1 = GetPar( "OV_NombreVELRANEX1");
         AV171OV_VIN1 = GetPar( "OV_VIN1");
         AV172OV_RutCliente1 = GetPar( "OV_RutCliente1");
         AV173OV_AutorizacionTDP1 = GetPar( "OV_AutorizacionTDP1");
         AV143OV_Homologado1 = (short)(NumberUtil.Val( GetPar( "OV_Homologado1"), "."));
         AV142OV_CargaHora1 = GetPar( "OV_CargaHora1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV163tbCountry2 = GetPar( "tbCountry2");
         AV144VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV145OV_CodigoDealer2 = GetPar( "OV_CodigoDealer2");
         AV146OV_CodigoCotizacion2 = (long)(NumberUtil.Val( GetPar( "OV_CodigoCotizacion2"), "."));
         AV164OV_CodigoMarca2 = GetPar( "OV_CodigoMarca2");
         AV176OV_CodigoModelo2 = GetPar( "OV_CodigoModelo2");
         AV177OV_CodigoColor2 = GetPar( "OV_CodigoColor2");
         AV178OV_Version2 = GetPar( "OV_Version2");
         AV23OV_NombreEmpresa2 = GetPar( "OV_NombreEmpresa2");
         AV179OV_NombreVELRANEX2 = GetPar( "OV_NombreVELRANEX2");
         AV180OV_VIN2 = GetPar( "OV_VIN2");
         AV181OV_RutCliente2 = GetPar( "OV_RutCliente2");
         AV182OV_AutorizacionTDP2 = GetPar( "OV_AutorizacionTDP2");
         AV150OV_Homologado2 = (short)(NumberUtil.Val( GetPar( "OV_Homologado2"), "."));
         AV149OV_CargaHora2 = GetPar( "OV_CargaHora2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV165tbCountry3 = GetPar( "tbCountry3");
         AV151VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV152OV_CodigoDealer3 = GetPar( "OV_CodigoDealer3");
         AV153OV_CodigoCotizacion3 = (long)(NumberUtil.Val( GetPar( "OV_CodigoCotizacion3"), "."));
         AV166OV_CodigoMarca3 = GetPar( "OV_CodigoMarca3");
         AV185OV_CodigoModelo3 = GetPar( "OV_CodigoModelo3");
         AV186OV_CodigoColor3 = GetPar( "OV_CodigoColor3");
         AV187OV_Version3 = GetPar( "OV_Version3");
         AV27OV_NombreEmpresa3 = GetPar( "OV_NombreEmpresa3");
         AV188OV_NombreVELRANEX3 = GetPar( "OV_NombreVELRANEX3");
         AV189OV_VIN3 = GetPar( "OV_VIN3");
         AV190OV_RutCliente3 = GetPar( "OV_RutCliente3");
         AV191OV_AutorizacionTDP3 = GetPar( "OV_AutorizacionTDP3");
         AV157OV_Homologado3 = (short)(NumberUtil.Val( GetPar( "OV_Homologado3"), "."));
         AV156OV_CargaHora3 = GetPar( "OV_CargaHora3");
         // Date parameters for the three slots go through ParseDateParm, in the same form as the
         // _To range ends read further down.
         AV174OV_FechaVenta1 = context.localUtil.ParseDateParm( GetPar( "OV_FechaVenta1"));
         AV140OV_CargaFecha1 = context.localUtil.ParseDateParm( GetPar( "OV_CargaFecha1"));
         AV183OV_FechaVenta2 = context.localUtil.ParseDateParm( GetPar( "OV_FechaVenta2"));
         AV147OV_CargaFecha2 = context.localUtil.ParseDateParm( GetPar( "OV_CargaFecha2"));
         AV192OV_FechaVenta3 = context.localUtil.ParseDateParm( GetPar( "OV_FechaVenta3"));
         AV154OV_CargaFecha3 = context.localUtil.ParseDateParm( GetPar( "OV_CargaFecha3"));
         // TF values come in pairs: a value and its _Sel selection for text columns, or a lower
         // value and a _To upper value for numeric and date columns.
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // Fills the columns selector SDT from the next positional parameter; it has to come after
         // the six combo reads in the sequence.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV199Pgmname = GetPar( "Pgmname");
         AV175OV_FechaVenta_To1 = context.localUtil.ParseDateParm( GetPar( "OV_FechaVenta_To1"));
         AV141OV_CargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "OV_CargaFecha_To1"));
         AV184OV_FechaVenta_To2 = context.localUtil.ParseDateParm( GetPar( "OV_FechaVenta_To2"));
         AV148OV_CargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "OV_CargaFecha_To2"));
         AV193OV_FechaVenta_To3 = context.localUtil.ParseDateParm( GetPar( "OV_FechaVenta_To3"));
         AV155OV_CargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "OV_CargaFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV44TFOV_CodigoDealer = GetPar( "TFOV_CodigoDealer");
         AV45TFOV_CodigoDealer_Sel = GetPar( "TFOV_CodigoDealer_Sel");
         AV46TFOV_CodigoCotizacion = (long)(NumberUtil.Val( GetPar( "TFOV_CodigoCotizacion"), "."));
         AV47TFOV_CodigoCotizacion_To = (long)(NumberUtil.Val( GetPar( "TFOV_CodigoCotizacion_To"), "."));
         AV58TFOV_CodigoMarca = GetPar( "TFOV_CodigoMarca");
         AV59TFOV_CodigoMarca_Sel = GetPar( "TFOV_CodigoMarca_Sel");
         AV62TFOV_CodigoModelo = GetPar( "TFOV_CodigoModelo");
         AV63TFOV_CodigoModelo_Sel = GetPar( "TFOV_CodigoModelo_Sel");
         AV68TFOV_CodigoColor = GetPar( "TFOV_CodigoColor");
         AV69TFOV_CodigoColor_Sel = GetPar( "TFOV_CodigoColor_Sel");
         AV66TFOV_Version = GetPar( "TFOV_Version");
         AV67TFOV_Version_Sel = GetPar( "TFOV_Version_Sel");
         AV48TFOV_NombreEmpresa = GetPar( "TFOV_NombreEmpresa");
         AV49TFOV_NombreEmpresa_Sel = GetPar( "TFOV_NombreEmpresa_Sel");
         AV50TFOV_NombreVELRANEX = GetPar( "TFOV_NombreVELRANEX");
         AV51TFOV_NombreVELRANEX_Sel = GetPar( "TFOV_NombreVELRANEX_Sel");
         AV56TFOV_VIN = GetPar( "TFOV_VIN");
         AV57TFOV_VIN_Sel = GetPar( "TFOV_VIN_Sel");
         AV105TFOV_RutCliente = GetPar( "TFOV_RutCliente");
         AV106TFOV_RutCliente_Sel = GetPar( "TFOV_RutCliente_Sel");
         AV107TFOV_AutorizacionTDP = GetPar( "TFOV_AutorizacionTDP");
         AV108TFOV_AutorizacionTDP_Sel = GetPar( "TFOV_AutorizacionTDP_Sel");
         AV135TFOV_Homologado = (short)(NumberUtil.Val( GetPar( "TFOV_Homologado"), "."));
         AV136TFOV_Homologado_To = (short)(NumberUtil.Val( GetPar( "TFOV_Homologado_To"), "."));
         AV74TFOV_FechaVenta = context.localUtil.ParseDateParm( GetPar( "TFOV_FechaVenta"));
         AV75TFOV_FechaVenta_To = context.localUtil.ParseDateParm( GetPar( "TFOV_FechaVenta_To"));
         AV128TFOV_CargaFecha = context.localUtil.ParseDateParm( GetPar( "TFOV_CargaFecha"));
         AV129TFOV_CargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFOV_CargaFecha_To"));
         AV133TFOV_CargaHora = GetPar( "TFOV_CargaHora");
         AV134TFOV_CargaHora_Sel = GetPar( "TFOV_CargaHora_Sel");
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         // Grid state is the second and last positional SDT read, after the ordering values.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV127IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         // The current date comes from the request rather than the server clock, so the refresh
         // uses the same Gx_date value as the page that sent it.
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         AV125IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
         // Validation runs only after every parameter has been read; a rejected call sets
         // GxWebError and appends no JSON.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Passes every value just read, in a fixed order, so gxgrGrid_refresh sees the full
         // filter, ordering and authorization state without any other input.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         // The refreshed grid goes back to the client as the context's JSON response.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs a full request. One-time setup happens first, then routing in INITWEB, and the master
      /// page is involved only when INITWEB did not leave the page in Ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         // The combo boxes are created before initialize, so they already exist for any later step
         // that uses them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context built from this one's handle, data stores and
            // HTTP context, so both share one request and one set of connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The master page is given this data area to render inside its own layout.
            MasterPageObj.setDataArea(this,false);
            // SPA validation runs before the master page executes.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request that raised no error, output is turned back on and the reply is
            // either the JSON response or a redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // With no redirect pending, the reply is just the JSON response built during
                  // this request.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // When a redirect is pending on an Ajax request, normal output is turned off,
                  // the HTML headers are written, and the redirect is sent to context.wjLoc
                  // together with the queued Ajax commands.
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
         // Cleanup runs on every path that reaches the end, whether or not the master page ran.
         cleanup();
      }

      /// <summary>
      /// Start event: PA3S2 always runs, and START3S2 runs only for a non-Ajax request with no
      /// error. The return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA3S2( ) ;
         // Stored as a short flag, 1 or 0, so it can be both tested and returned.
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3S2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers from the form's Meta and Metaequiv collections; the redirect path
      /// in webExecute also calls it before redirecting.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",
                              Form.Meta, Form.Metaequiv, true);
      }
      /// <summary>
      /// Stays zero unless set elsewhere, which keeps INITWEB reading parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Zero means no error; 1 is set when a call fails IsValidAjaxCall, which suppresses the JSON
      /// reply and START3S2.
      /// </summary>
      private short GxWebError ;
      private short AV18DynamicFiltersOperator1 ;
      private short AV143OV_Homologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV150OV_Homologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV157OV_Homologado3 ;
      private short AV39ManageFiltersExecutionStep ;
      private short AV135TFOV_Homologado ;
      private short AV136TFOV_Homologado_To ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Zero until set elsewhere; while it is zero, webExecute repeats createObjects and
      /// initialize.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in Ajax call mode, 0 otherwise, as set by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Rows per grid page, taken from the refresh request.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// Row count sent by the client with a new-row request.
      /// </summary>
      private int nRC_GXsfl_267 ;
      /// <summary>
      /// The numeric row index and its four-digit text form go together: index 1 is "0001", and
      /// index 12 would be "0012".
      /// </summary>
      private int nGXsfl_267_idx=1 ;
      private string sGXsfl_267_idx="0001" ;
      private string sGXsfl_267_fel_idx="0001" ;
      /// <summary>
      /// True only while the grid is being refreshed.
      /// </summary>
      private bool bGXsfl_267_Refreshing=false ;
      private long AV139OV_CodigoCotizacion1 ;
      private long AV146OV_CodigoCotizacion2 ;
      private long AV153OV_CodigoCotizacion3 ;
      private long AV46TFOV_CodigoCotizacion ;
      private long AV47TFOV_CodigoCotizacion_To ;
      /// <summary>
      /// The routing keyword after DecryptAjaxCall, or, for a plain page load, the raw value
      /// restored from the backup.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV161tbCountry1 ;
      private string AV137VELRANEXGrupoID1 ;
      private string AV168OV_CodigoColor1 ;
      private string AV173OV_AutorizacionTDP1 ;
      private string AV142OV_CargaHora1 ;
      private string AV163tbCountry2 ;
      private string AV144VELRANEXGrupoID2 ;
      private string AV177OV_CodigoColor2 ;
      private string AV182OV_AutorizacionTDP2 ;
      private string AV149OV_CargaHora2 ;
      private string AV165tbCountry3 ;
      private string AV151VELRANEXGrupoID3 ;
      private string AV186OV_CodigoColor3 ;
      private string AV191OV_AutorizacionTDP3 ;
      private string AV156OV_CargaHora3 ;
      private string AV40TFtbCountry ;
      private string AV41TFtbCountry_Sel ;
      private string AV199Pgmname ;
      private string AV42TFCCSGrupoID ;
      private string AV43TFCCSGrupoID_Sel ;
      private string AV68TFOV_CodigoColor ;
      private string AV69TFOV_CodigoColor_Sel ;
      private string AV107TFOV_AutorizacionTDP ;
      private string AV108TFOV_AutorizacionTDP_Sel ;
      private string AV133TFOV_CargaHora ;
      private string AV134TFOV_CargaHora_Sel ;
      private DateTime AV174OV_FechaVenta1 ;
      private DateTime AV140OV_CargaFecha1 ;
      private DateTime AV183OV_FechaVenta2 ;
      private DateTime AV147OV_CargaFecha2 ;
      private DateTime AV192OV_FechaVenta3 ;
      private DateTime AV154OV_CargaFecha3 ;
      private DateTime AV175OV_FechaVenta_To1 ;
      private DateTime AV141OV_CargaFecha_To1 ;
      private DateTime AV184OV_FechaVenta_To2 ;
      private DateTime AV148OV_CargaFecha_To2 ;
      private DateTime AV193OV_FechaVenta_To3 ;
      private DateTime AV155OV_CargaFecha_To3 ;
      private DateTime AV74TFOV_FechaVenta ;
      private DateTime AV75TFOV_FechaVenta_To ;
      private DateTime AV128TFOV_CargaFecha ;
      private DateTime AV129TFOV_CargaFecha_To ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      private bool AV29DynamicFiltersIgnoreFirst ;
      private bool AV28DynamicFiltersRemoving ;
      private bool AV127IsAuthorized_Display ;
      private bool AV125IsAuthorized_Insert ;
      private string AV17DynamicFiltersSelector1 ;
      private string AV138OV_CodigoDealer1 ;
      private string AV162OV_CodigoMarca1 ;
      private string AV167OV_CodigoModelo1 ;
      private string AV169OV_Version1 ;
      private string AV19OV_NombreEmpresa1 ;
      private string AV170OV_NombreVELRANEX1 ;
      private string AV171OV_VIN1 ;
      private string AV172OV_RutCliente1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV145OV_CodigoDealer2 ;
      private string AV164OV_CodigoMarca2 ;
      private string AV176OV_CodigoModelo2 ;
      private string AV178OV_Version2 ;
      private string AV23OV_NombreEmpresa2 ;
      private string AV179OV_NombreVELRANEX2 ;
      private string AV180OV_VIN2 ;
      private string AV181OV_RutCliente2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV152OV_CodigoDealer3 ;
      private string AV166OV_CodigoMarca3 ;
      private string AV185OV_CodigoModelo3 ;
      private string AV187OV_Version3 ;
      private string AV27OV_NombreEmpresa3 ;
      private string AV188OV_NombreVELRANEX3 ;
      private string AV189OV_VIN3 ;
      private string AV190OV_RutCliente3 ;
      private string AV44TFOV_CodigoDealer ;
      private string AV45TFOV_CodigoDealer_Sel ;
      private string AV58TFOV_CodigoMarca ;
      private string AV59TFOV_CodigoMarca_Sel ;
      private string AV62TFOV_CodigoModelo ;
      private string AV63TFOV_CodigoModelo_Sel ;
      private string AV66TFOV_Version ;
      private string AV67TFOV_Version_Sel ;
      private string AV48TFOV_NombreEmpresa ;
      private string AV49TFOV_NombreEmpresa_Sel ;
      private string AV50TFOV_NombreVELRANEX ;
      private string AV51TFOV_NombreVELRANEX_Sel ;
      private string AV56TFOV_VIN ;
      private string AV57TFOV_VIN_Sel ;
      private string AV105TFOV_RutCliente ;
      private string AV106TFOV_RutCliente_Sel ;
      /// <summary>
      /// The five data stores are looked up by name in the context during construction and shared
      /// with the master page through its context.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Selector and operator combo boxes for the three dynamic filter slots; their state is
      /// restored from JSON on each grid refresh.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// Page form whose Meta and Metaequiv collections feed RenderHtmlHeaders.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Grid state SDT read as a hidden positional parameter on refresh and passed on to
      /// gxgrGrid_refresh.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      /// <summary>
      /// Column selector SDT, read on refresh before the date ranges and TF values.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
   }

}
