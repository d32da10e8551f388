/*
 * Serves a web work-with page built on GXDataArea whose grid, numbered 312, is filtered by three
 * dynamic filter rows, per-column filters, ordering and a saved grid state. The constructors bind
 * five named data stores to the context, and webExecute drives each request: it creates the filter
 * combo boxes and initializes once, then INITWEB reads the first request parameter and routes
 * dynamic calls, ajax events, grid new-row requests and grid refreshes. A grid refresh reads every
 * filter value from the request in a fixed order, passes them all to gxgrGrid_refresh and writes
 * the JSON response. Requests that are not in ajax call mode are rendered through a master page,
 * which receives this object as its data area. Access is checked through integrated GAM security
 * at the high level.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Drawing;
using GeneXus.Printer;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current row index of grid 312; gxnrGrid_newrow_invoke overwrites it from the request
      /// before building a new row.
      /// </summary>
      private int nGXsfl_312_idx = 1;
      /// <summary>
      /// Text form of the row index, four digits wide, so row 1 is "0001".
      /// </summary>
      private string sGXsfl_312_idx = "0001";
      private string sGXsfl_312_fel_idx = "0001";
      /// <summary>
      /// Starts false, meaning no refresh of grid 312 is in progress when the object is built.
      /// </summary>
      private bool bGXsfl_312_Refreshing = false;

      /// <summary>
      /// Entry-point constructor: it builds its own context, loads the data stores into it, marks
      /// the object as the main program and applies the page theme.
      /// </summary>
      public jsonvehiclequoteww( )
      {
         context = (IGxContext) new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and is not the main program. Unlike the
      /// parameterless constructor, it does not call LoadDataStores or set the theme, so it uses
      /// whatever the supplied context already holds.
      /// </summary>
      public jsonvehiclequoteww( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before running the request, so the page always takes the dynamic path in
      /// webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the selector and operator combo boxes for each of the three dynamic filter rows.
      /// They must exist before gxgrGrid_refresh_invoke calls FromJSonString on them. webExecute
      /// therefore calls this method before INITWEB whenever initialized is 0.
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
      /// Reads the first request parameter and decides how the request is handled. Any failed ajax
      /// validation sets GxWebError to 1 and returns, and later code checks that flag.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only while none have been read yet, so a second call does not
         // consume them again.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because DecryptAjaxCall may replace it; plain page requests
            // restore it further down.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JS output was on before it is turned off for SPA requests, so that
            // it can be turned back on afterward.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call is validated and handed the next parameter, then returns without
            // reaching the rest of INITWEB.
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
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // The grid new-row and grid refresh requests return before the generic validation
               // below, because each invoke method runs its own IsValidAjaxCall(true) after
               // reading its parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
               {
                  gxnrGrid_newrow_invoke( ) ;
                  return  ;
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
               {
                  gxgrGrid_refresh_invoke( ) ;
                  return  ;
               }
               // All other requests are validated with false rather than true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Puts back the undecrypted first parameter, so a normal page request continues
               // with the value exactly as received.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Output is re-enabled only if it was on at entry and was disabled here for an SPA
            // request.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // When the client cannot use local storage, the current URL is recorded in the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a request for a new grid row. The row count and both forms of the row index come
      /// from named parameters, and they are read before the call is validated. If validation
      /// fails, GxWebError is set and no row is built.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // The value is parsed with "." as the decimal separator and then cast to int.
         nRC_GXsfl_312 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_312"), "."));
         nGXsfl_312_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_312_idx"), "."));
         sGXsfl_312_idx = GetPar( "sGXsfl_312_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
         return  ;
      }

      /// <summary>
      /// Handles a grid refresh request by reading the page size and every filter, ordering and
      /// state value, then rebuilding the grid. GetNextPar calls take the next positional
      /// parameter, so their relative order here must match what the client sends. That order is
      /// selector and operator for row 1, then row 2, then row 3, then the columns selector and
      /// then the grid state. Reordering these calls would load values into the wrong controls.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // The combo box is restored from its JSON form before the selected value is read by name
         // on the following line.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         // Each of the three filter rows carries the same set of values, and only the trailing
         // digit 1, 2 or 3 differs. Numeric values are parsed and cast to long or short, while
         // text values are kept as received.
         AV218tbCountry1 = GetPar( "tbCountry1");
         AV192VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV193VQvtaSucursalId1 = (long)(NumberUtil.Val( GetPar( "VQvtaSucursalId1"), "."));
         AV219VQvtaSucursal1 = GetPar( "VQvtaSucursal1");
         AV194VQRecordId1 = GetPar( "VQRecordId1");
         AV19VQvtaEmpresaId1 = (long)(NumberUtil.Val( GetPar( "VQvtaEmpresaId1"), "."));
         AV220VQvtaVendedorId1 = (long)(NumberUtil.Val( GetPar( "VQvtaVendedorId1"), "."));
         AV221VQvtaMarcaId1 = (long)(NumberUtil.Val( GetPar( "VQvtaMarcaId1"), "."));
         AV222VQvtaVin1 = GetPar( "VQvtaVin1");
         AV223VQvtaCodigoUnidad1 = GetPar( "VQvtaCodigoUnidad1");
         AV224VQvtaClienteRut1 = (long)(NumberUtil.Val( GetPar( "VQvtaClienteRut1"), "."));
         AV225VQvtaClienteRazonSocial1 = GetPar( "VQvtaClienteRazonSocial1");
         AV198VQvtaHomologado1 = (short)(NumberUtil.Val( GetPar( "VQvtaHomologado1"), "."));
         AV197VQvtaCargaHora1 = GetPar( "VQvtaCargaHora1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV234tbCountry2 = GetPar( "tbCountry2");
         AV199VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV200VQvtaSucursalId2 = (long)(NumberUtil.Val( GetPar( "VQvtaSucursalId2"), "."));
         AV235VQvtaSucursal2 = GetPar( "VQvtaSucursal2");
         AV201VQRecordId2 = GetPar( "VQRecordId2");
         AV23VQvtaEmpresaId2 = (long)(NumberUtil.Val( GetPar( "VQvtaEmpresaId2"), "."));
         AV236VQvtaVendedorId2 = (long)(NumberUtil.Val( GetPar( "VQvtaVendedorId2"), "."));
         AV237VQvtaMarcaId2 = (long)(NumberUtil.Val( GetPar( "VQvtaMarcaId2"), "."));
         AV238VQvtaVin2 = GetPar( "VQvtaVin2");
         AV239VQvtaCodigoUnidad2 = GetPar( "VQvtaCodigoUnidad2");
         AV240VQvtaClienteRut2 = (long)(NumberUtil.Val( GetPar( "VQvtaClienteRut2"), "."));
         AV241VQvtaClienteRazonSocial2 = GetPar( "VQvtaClienteRazonSocial2");
         AV205VQvtaHomologado2 = (short)(NumberUtil.Val( GetPar( "VQvtaHomologado2"), "."));
         AV204VQvtaCargaHora2 = GetPar( "VQvtaCargaHora2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV250tbCountry3 = GetPar( "tbCountry3");
         AV206VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV207VQvtaSucursalId3 = (long)(NumberUtil.Val( GetPar( "VQvtaSucursalId3"), "."));
         AV251VQvtaSucursal3 = GetPar( "VQvtaSucursal3");
         AV208VQRecordId3 = GetPar( "VQRecordId3");
         AV27VQvtaEmpresaId3 = (long)(NumberUtil.Val( GetPar( "VQvtaEmpresaId3"), "."));
         AV252VQvtaVendedorId3 = (long)(NumberUtil.Val( GetPar( "VQvtaVendedorId3"), "."));
         AV253VQvtaMarcaId3 = (long)(NumberUtil.Val( GetPar( "VQvtaMarcaId3"), "."));
         AV254VQvtaVin3 = GetPar( "VQvtaVin3");
         AV255VQvtaCodigoUnidad3 = GetPar( "VQvtaCodigoUnidad3");
         AV256VQvtaClienteRut3 = (long)(NumberUtil.Val( GetPar( "VQvtaClienteRut3"), "."));
         AV257VQvtaClienteRazonSocial3 = GetPar( "VQvtaClienteRazonSocial3");
         AV212VQvtaHomologado3 = (short)(NumberUtil.Val( GetPar( "VQvtaHomologado3"), "."));
         AV211VQvtaCargaHora3 = GetPar( "VQvtaCargaHora3");
         // Date filters for all three rows are parsed with ParseDateParm, and the matching _To
         // upper bounds are read later.
         AV226VQvtaFechaEntrega1 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaEntrega1"));
         AV228VQvtaFechaDocumento1 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaDocumento1"));
         AV230VQvtaClienteFechaNacimiento1 = context.localUtil.ParseDateParm( GetPar( "VQvtaClienteFechaNacimiento1"));
         AV232VQvtaProcesoFechaEnvio1 = context.localUtil.ParseDateParm( GetPar( "VQvtaProcesoFechaEnvio1"));
         AV195VQvtaCargaFecha1 = context.localUtil.ParseDateParm( GetPar( "VQvtaCargaFecha1"));
         AV242VQvtaFechaEntrega2 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaEntrega2"));
         AV244VQvtaFechaDocumento2 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaDocumento2"));
         AV246VQvtaClienteFechaNacimiento2 = context.localUtil.ParseDateParm( GetPar( "VQvtaClienteFechaNacimiento2"));
         AV248VQvtaProcesoFechaEnvio2 = context.localUtil.ParseDateParm( GetPar( "VQvtaProcesoFechaEnvio2"));
         AV202VQvtaCargaFecha2 = context.localUtil.ParseDateParm( GetPar( "VQvtaCargaFecha2"));
         AV258VQvtaFechaEntrega3 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaEntrega3"));
         AV260VQvtaFechaDocumento3 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaDocumento3"));
         AV262VQvtaClienteFechaNacimiento3 = context.localUtil.ParseDateParm( GetPar( "VQvtaClienteFechaNacimiento3"));
         AV264VQvtaProcesoFechaEnvio3 = context.localUtil.ParseDateParm( GetPar( "VQvtaProcesoFechaEnvio3"));
         AV209VQvtaCargaFecha3 = context.localUtil.ParseDateParm( GetPar( "VQvtaCargaFecha3"));
         // Per-column filters follow. Text columns pair a typed value with a _Sel value, while
         // numeric and date columns pair a lower value with a _To upper bound.
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // The columns selector structured value is filled in place from the next positional
         // parameter.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV280Pgmname = GetPar( "Pgmname");
         AV227VQvtaFechaEntrega_To1 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaEntrega_To1"));
         AV229VQvtaFechaDocumento_To1 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaDocumento_To1"));
         AV231VQvtaClienteFechaNacimiento_To1 = context.localUtil.ParseDateParm( GetPar( "VQvtaClienteFechaNacimiento_To1"));
         AV233VQvtaProcesoFechaEnvio_To1 = context.localUtil.ParseDateParm( GetPar( "VQvtaProcesoFechaEnvio_To1"));
         AV196VQvtaCargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "VQvtaCargaFecha_To1"));
         AV243VQvtaFechaEntrega_To2 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaEntrega_To2"));
         AV245VQvtaFechaDocumento_To2 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaDocumento_To2"));
         AV247VQvtaClienteFechaNacimiento_To2 = context.localUtil.ParseDateParm( GetPar( "VQvtaClienteFechaNacimiento_To2"));
         AV249VQvtaProcesoFechaEnvio_To2 = context.localUtil.ParseDateParm( GetPar( "VQvtaProcesoFechaEnvio_To2"));
         AV203VQvtaCargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "VQvtaCargaFecha_To2"));
         AV259VQvtaFechaEntrega_To3 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaEntrega_To3"));
         AV261VQvtaFechaDocumento_To3 = context.localUtil.ParseDateParm( GetPar( "VQvtaFechaDocumento_To3"));
         AV263VQvtaClienteFechaNacimiento_To3 = context.localUtil.ParseDateParm( GetPar( "VQvtaClienteFechaNacimiento_To3"));
         AV265VQvtaProcesoFechaEnvio_To3 = context.localUtil.ParseDateParm( GetPar( "VQvtaProcesoFechaEnvio_To3"));
         AV210VQvtaCargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "VQvtaCargaFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV44TFVQvtaSucursalId = (long)(NumberUtil.Val( GetPar( "TFVQvtaSucursalId"), "."));
         AV45TFVQvtaSucursalId_To = (long)(NumberUtil.Val( GetPar( "TFVQvtaSucursalId_To"), "."));
         AV52TFVQvtaSucursal = GetPar( "TFVQvtaSucursal");
         AV53TFVQvtaSucursal_Sel = GetPar( "TFVQvtaSucursal_Sel");
         AV46TFVQRecordId = GetPar( "TFVQRecordId");
         AV47TFVQRecordId_Sel = GetPar( "TFVQRecordId_Sel");
         AV48TFVQvtaEmpresaId = (long)(NumberUtil.Val( GetPar( "TFVQvtaEmpresaId"), "."));
         AV49TFVQvtaEmpresaId_To = (long)(NumberUtil.Val( GetPar( "TFVQvtaEmpresaId_To"), "."));
         AV56TFVQvtaVendedorId = (long)(NumberUtil.Val( GetPar( "TFVQvtaVendedorId"), "."));
         AV57TFVQvtaVendedorId_To = (long)(NumberUtil.Val( GetPar( "TFVQvtaVendedorId_To"), "."));
         AV70TFVQvtaMarcaId = (long)(NumberUtil.Val( GetPar( "TFVQvtaMarcaId"), "."));
         AV71TFVQvtaMarcaId_To = (long)(NumberUtil.Val( GetPar( "TFVQvtaMarcaId_To"), "."));
         AV68TFVQvtaVin = GetPar( "TFVQvtaVin");
         AV69TFVQvtaVin_Sel = GetPar( "TFVQvtaVin_Sel");
         AV110TFVQvtaCodigoUnidad = GetPar( "TFVQvtaCodigoUnidad");
         AV111TFVQvtaCodigoUnidad_Sel = GetPar( "TFVQvtaCodigoUnidad_Sel");
         AV112TFVQvtaClienteRut = (long)(NumberUtil.Val( GetPar( "TFVQvtaClienteRut"), "."));
         AV113TFVQvtaClienteRut_To = (long)(NumberUtil.Val( GetPar( "TFVQvtaClienteRut_To"), "."));
         AV118TFVQvtaClienteRazonSocial = GetPar( "TFVQvtaClienteRazonSocial");
         AV119TFVQvtaClienteRazonSocial_Sel = GetPar( "TFVQvtaClienteRazonSocial_Sel");
         AV190TFVQvtaHomologado = (short)(NumberUtil.Val( GetPar( "TFVQvtaHomologado"), "."));
         AV191TFVQvtaHomologado_To = (short)(NumberUtil.Val( GetPar( "TFVQvtaHomologado_To"), "."));
         AV86TFVQvtaFechaEntrega = context.localUtil.ParseDateParm( GetPar( "TFVQvtaFechaEntrega"));
         AV87TFVQvtaFechaEntrega_To = context.localUtil.ParseDateParm( GetPar( "TFVQvtaFechaEntrega_To"));
         AV91TFVQvtaFechaDocumento = context.localUtil.ParseDateParm( GetPar( "TFVQvtaFechaDocumento"));
         AV92TFVQvtaFechaDocumento_To = context.localUtil.ParseDateParm( GetPar( "TFVQvtaFechaDocumento_To"));
         AV132TFVQvtaClienteFechaNacimiento = context.localUtil.ParseDateParm( GetPar( "TFVQvtaClienteFechaNacimiento"));
         AV133TFVQvtaClienteFechaNacimiento_To = context.localUtil.ParseDateParm( GetPar( "TFVQvtaClienteFechaNacimiento_To"));
         AV163TFVQvtaProcesoFechaEnvio = context.localUtil.ParseDateParm( GetPar( "TFVQvtaProcesoFechaEnvio"));
         AV164TFVQvtaProcesoFechaEnvio_To = context.localUtil.ParseDateParm( GetPar( "TFVQvtaProcesoFechaEnvio_To"));
         AV183TFVQvtaCargaFecha = context.localUtil.ParseDateParm( GetPar( "TFVQvtaCargaFecha"));
         AV184TFVQvtaCargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFVQvtaCargaFecha_To"));
         AV188TFVQvtaCargaHora = GetPar( "TFVQvtaCargaHora");
         AV189TFVQvtaCargaHora_Sel = GetPar( "TFVQvtaCargaHora_Sel");
         // Ordering is given as a column code plus a descending flag, so OrderedDsc true with the
         // same OrderedBy reverses that sort.
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         // The saved grid state is also filled from a positional parameter, after the columns
         // selector.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         // The authorization flags and the current date are taken from the request parameters,
         // like the filter values.
         AV214IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         AV182IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
         // Validation runs only after all parameters are consumed. When it fails, GxWebError is
         // set and no JSON response is written.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The arguments are passed by position, so their order must match the signature of
         // gxgrGrid_refresh exactly; a swapped pair of longs or dates would still compile.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // Whatever the refresh placed into the context's JSON response is written to the output.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Turns on integrated GAM security checks for this page.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Requires the high GAM security level.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// The prefix used to name the execute permission that is checked for this page.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "jsonvehiclequoteww_Execute" ;
         }
      }

      /// <summary>
      /// Runs one request. Controls are created before initialize, and only while initialized is 0.
      /// INITWEB then routes the request, and the master page renders only when the request is not
      /// in ajax call mode. There is no early return, so cleanup runs on every path that does not
      /// throw.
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
            // The name contains no ".aspx", so the Replace leaves it unchanged. The class looked
            // up is then "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage".
            GXMasterPage = "wwpbaseobjects.workwithplusmasterpage";
            // The master page receives a new context that shares this request's handle, data
            // stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance(GXMasterPage.Replace(".aspx", ""), "GeneXus.Programs."+GXMasterPage, new Object[]{ new GxContext( context.handle, context.DataStores, context.HttpContext )});
            // Registers this page as the master page's data area before the master page executes.
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs an ajax request without error, output is re-enabled so
            // that the JSON or the redirect can be written.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is written. Otherwise the headers
               // are rendered, the context redirects to wjLoc and the queued ajax commands are
               // sent.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA622 always runs first. START622 runs only for a request that is not in ajax call mode
      /// and has no error. The mode is returned as a short, so an ajax call returns 1 and skips
      /// START622.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA622( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START622( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers from the form's meta and meta-equiv collections; webExecute calls
      /// this before redirecting.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }

}
