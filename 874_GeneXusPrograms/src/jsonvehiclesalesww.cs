/*
 * Serves a session-backed web page that shows a vehicle sales grid inside a master page and
 * answers the grid's Ajax calls. webExecute is the single path in: it builds the controls and
 * initializes once, then lets INITWEB read the first request parameter and route the request. Grid
 * refreshes, new-row requests and dynamic calls are answered directly. Any other request that is
 * not in Ajax call mode is wrapped in the master page and rendered. The routed methods share state
 * through fields: GxWebError stops processing once set to 1, and the AV fields carry filter values
 * between parameter parsing and gxgrGrid_refresh.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class jsonvehiclesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for running the page as the main entry point. It creates its own context and
      /// marks the page as main.
      /// </summary>
      public jsonvehiclesalesww( )
      {
         context = new GxContext( ) ;
         // Data stores must be loaded into the new context before the GetDataStore calls below,
         // because those calls look the stores up by name in this context.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         // Only this constructor sets the theme; a page built from a caller's context keeps
         // whatever theme that context already has.
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for running inside another object's request. It reuses the caller's context
      /// and sets IsMain to false, so it neither loads data stores nor sets a theme; the caller's
      /// context must already hold the five named stores.
      /// </summary>
      public jsonvehiclesalesww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point, which only forwards to executePrivate.
      /// </summary>
      public void execute( )
      {
         this.executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared on every run before the full web cycle in webExecute starts.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three selector/operator combo box pairs, one pair per dynamic filter row. They
      /// must exist before gxgrGrid_refresh_invoke calls FromJSonString on them. webExecute calls
      /// this only while initialized is 0.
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
      /// Routes the request by its first parameter. It handles four markers: "dyncall",
      /// "gxajaxEvt", "gxfullajaxEvt" and the two grid markers; anything else is treated as a
      /// normal request. An early return leaves GxWebError at 1 on a failed check, or returns after
      /// the request was already answered.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are read only when none have been consumed yet, so a second INITWEB call
         // within the same request skips the routing.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept because DecryptAjaxCall overwrites gxfirstwebparm.
            // The non-Ajax branch below restores this raw value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Records whether JS output was on before an SPA request turns it off, so the same SPA
            // request can switch it back on after routing.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Call mode is set before validation, so the caller treats the request as Ajax even
               // when validation fails.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError set to 1 is what later code checks, for example ExecuteStartEvent,
                  // to skip starting the page.
                  GxWebError = 1 ;
                  return  ;
               }
               // The next positional parameter is passed straight to dyncall, and routing ends
               // here.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For "gxajaxEvt" the event mode is set and the following parameter replaces the
               // marker, so the rest of the request sees the event name.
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
               // "gxfullajaxEvt" does the same validation and parameter shift as "gxajaxEvt" but
               // does not set Ajax event mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Grid new-row and grid-refresh requests are answered before the plain-request
               // validation below. Each handler runs its own IsValidAjaxCall(true) after reading
               // its parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
               {
                  gxnrGrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
               {
                  gxgrGrid_refresh_invoke( ) ;
                  return  ;
               }
               // Requests carrying no Ajax marker are validated with false rather than true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // Puts back the undecrypted first parameter, so the decrypted form is only used for
               // matching the markers above.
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
      /// Answers a request for a new grid row. It reads the row count and the current row index in
      /// numeric and string forms, validates the call, then hands off to gxnrGrid_newrow.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as decimal separator, and the int cast drops any
         // fraction, so "12.7" gives 12.
         nRC_GXsfl_321 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_321"), "."));
         nGXsfl_321_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_321_idx"), "."));
         // The string index is kept as sent rather than derived from the numeric one. Its field
         // default "0001" pairs with numeric index 1.
         sGXsfl_321_idx = GetPar( "sGXsfl_321_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         gxnrGrid_newrow( ) ;
         /* End function gxnrGrid_newrow_invoke */
      }

      /// <summary>
      /// Rebuilds every grid input from the request and refreshes the grid. The named GetPar values
      /// can be looked up in any order. The GetNextPar calls are positional, so their sequence
      /// (three selector/operator combo pairs, then columns selector, then grid state) must match
      /// the order the client sends them.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // Each combo box reads its item list from the next positional JSON value. The named
         // parameter that follows gives the selected value.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         // The operator of each dynamic filter row arrives as a number and is narrowed to short.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV227tbCountry1 = GetPar( "tbCountry1");
         AV201VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV202VSvtaSucursalId1 = (long)(NumberUtil.Val( GetPar( "VSvtaSucursalId1"), "."));
         AV228VSvtaSucursal1 = GetPar( "VSvtaSucursal1");
         AV203VSRecordId1 = GetPar( "VSRecordId1");
         AV19VSvtaEmpresaId1 = (long)(NumberUtil.Val( GetPar( "VSvtaEmpresaId1"), "."));
         AV229VSvtaVendedorId1 = (long)(NumberUtil.Val( GetPar( "VSvtaVendedorId1"), "."));
         AV230VSvtaMarcaId1 = GetPar( "VSvtaMarcaId1");
         AV231VSvtaVin1 = GetPar( "VSvtaVin1");
         AV232VSvtaClienteRut1 = (long)(NumberUtil.Val( GetPar( "VSvtaClienteRut1"), "."));
         AV233VSvtaClienteRazonSocial1 = GetPar( "VSvtaClienteRazonSocial1");
         AV207VSvtaHomologado1 = (short)(NumberUtil.Val( GetPar( "VSvtaHomologado1"), "."));
         AV206VSvtaCargaHora1 = GetPar( "VSvtaCargaHora1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV244tbCountry2 = GetPar( "tbCountry2");
         AV208VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV209VSvtaSucursalId2 = (long)(NumberUtil.Val( GetPar( "VSvtaSucursalId2"), "."));
         AV245VSvtaSucursal2 = GetPar( "VSvtaSucursal2");
         AV210VSRecordId2 = GetPar( "VSRecordId2");
         AV23VSvtaEmpresaId2 = (long)(NumberUtil.Val( GetPar( "VSvtaEmpresaId2"), "."));
         AV246VSvtaVendedorId2 = (long)(NumberUtil.Val( GetPar( "VSvtaVendedorId2"), "."));
         AV247VSvtaMarcaId2 = GetPar( "VSvtaMarcaId2");
         AV248VSvtaVin2 = GetPar( "VSvtaVin2");
         AV249VSvtaClienteRut2 = (long)(NumberUtil.Val( GetPar( "VSvtaClienteRut2"), "."));
         AV250VSvtaClienteRazonSocial2 = GetPar( "VSvtaClienteRazonSocial2");
         AV214VSvtaHomologado2 = (short)(NumberUtil.Val( GetPar( "VSvtaHomologado2"), "."));
         AV213VSvtaCargaHora2 = GetPar( "VSvtaCargaHora2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV261tbCountry3 = GetPar( "tbCountry3");
         AV215VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV216VSvtaSucursalId3 = (long)(NumberUtil.Val( GetPar( "VSvtaSucursalId3"), "."));
         AV262VSvtaSucursal3 = GetPar( "VSvtaSucursal3");
         AV217VSRecordId3 = GetPar( "VSRecordId3");
         AV27VSvtaEmpresaId3 = (long)(NumberUtil.Val( GetPar( "VSvtaEmpresaId3"), "."));
         AV263VSvtaVendedorId3 = (long)(NumberUtil.Val( GetPar( "VSvtaVendedorId3"), "."));
         AV264VSvtaMarcaId3 = GetPar( "VSvtaMarcaId3");
         AV265VSvtaVin3 = GetPar( "VSvtaVin3");
         AV266VSvtaClienteRut3 = (long)(NumberUtil.Val( GetPar( "VSvtaClienteRut3"), "."));
         AV267VSvtaClienteRazonSocial3 = GetPar( "VSvtaClienteRazonSocial3");
         AV221VSvtaHomologado3 = (short)(NumberUtil.Val( GetPar( "VSvtaHomologado3"), "."));
         AV220VSvtaCargaHora3 = GetPar( "VSvtaCargaHora3");
         // Date parameters go through the context's locale utilities rather than plain parsing.
         // The "from" dates of the three rows come first, and their "_To" counterparts are read
         // after the columns selector.
         AV234VSvtaFechaEntrega1 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaEntrega1"));
         AV236VSvtaFechaDocumento1 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaDocumento1"));
         AV238VSvtaClienteFechaNacimiento1 = context.localUtil.ParseDateParm( GetPar( "VSvtaClienteFechaNacimiento1"));
         AV240VSvtaProcesoFechaEnvio1 = context.localUtil.ParseDateParm( GetPar( "VSvtaProcesoFechaEnvio1"));
         AV242VSvtaReversaFechaDocumento1 = context.localUtil.ParseDateParm( GetPar( "VSvtaReversaFechaDocumento1"));
         AV204VSvtaCargaFecha1 = context.localUtil.ParseDateParm( GetPar( "VSvtaCargaFecha1"));
         AV251VSvtaFechaEntrega2 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaEntrega2"));
         AV253VSvtaFechaDocumento2 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaDocumento2"));
         AV255VSvtaClienteFechaNacimiento2 = context.localUtil.ParseDateParm( GetPar( "VSvtaClienteFechaNacimiento2"));
         AV257VSvtaProcesoFechaEnvio2 = context.localUtil.ParseDateParm( GetPar( "VSvtaProcesoFechaEnvio2"));
         AV259VSvtaReversaFechaDocumento2 = context.localUtil.ParseDateParm( GetPar( "VSvtaReversaFechaDocumento2"));
         AV211VSvtaCargaFecha2 = context.localUtil.ParseDateParm( GetPar( "VSvtaCargaFecha2"));
         AV268VSvtaFechaEntrega3 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaEntrega3"));
         AV270VSvtaFechaDocumento3 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaDocumento3"));
         AV272VSvtaClienteFechaNacimiento3 = context.localUtil.ParseDateParm( GetPar( "VSvtaClienteFechaNacimiento3"));
         AV274VSvtaProcesoFechaEnvio3 = context.localUtil.ParseDateParm( GetPar( "VSvtaProcesoFechaEnvio3"));
         AV276VSvtaReversaFechaDocumento3 = context.localUtil.ParseDateParm( GetPar( "VSvtaReversaFechaDocumento3"));
         AV218VSvtaCargaFecha3 = context.localUtil.ParseDateParm( GetPar( "VSvtaCargaFecha3"));
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         // Flags for whether the second and third dynamic filter rows are active are parsed as
         // booleans from their text form.
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // The columns selector is filled in place from the next positional parameter rather than
         // assigned.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV295Pgmname = GetPar( "Pgmname");
         AV235VSvtaFechaEntrega_To1 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaEntrega_To1"));
         AV237VSvtaFechaDocumento_To1 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaDocumento_To1"));
         AV239VSvtaClienteFechaNacimiento_To1 = context.localUtil.ParseDateParm( GetPar( "VSvtaClienteFechaNacimiento_To1"));
         AV241VSvtaProcesoFechaEnvio_To1 = context.localUtil.ParseDateParm( GetPar( "VSvtaProcesoFechaEnvio_To1"));
         AV243VSvtaReversaFechaDocumento_To1 = context.localUtil.ParseDateParm( GetPar( "VSvtaReversaFechaDocumento_To1"));
         AV205VSvtaCargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "VSvtaCargaFecha_To1"));
         AV252VSvtaFechaEntrega_To2 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaEntrega_To2"));
         AV254VSvtaFechaDocumento_To2 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaDocumento_To2"));
         AV256VSvtaClienteFechaNacimiento_To2 = context.localUtil.ParseDateParm( GetPar( "VSvtaClienteFechaNacimiento_To2"));
         AV258VSvtaProcesoFechaEnvio_To2 = context.localUtil.ParseDateParm( GetPar( "VSvtaProcesoFechaEnvio_To2"));
         AV260VSvtaReversaFechaDocumento_To2 = context.localUtil.ParseDateParm( GetPar( "VSvtaReversaFechaDocumento_To2"));
         AV212VSvtaCargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "VSvtaCargaFecha_To2"));
         AV269VSvtaFechaEntrega_To3 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaEntrega_To3"));
         AV271VSvtaFechaDocumento_To3 = context.localUtil.ParseDateParm( GetPar( "VSvtaFechaDocumento_To3"));
         AV273VSvtaClienteFechaNacimiento_To3 = context.localUtil.ParseDateParm( GetPar( "VSvtaClienteFechaNacimiento_To3"));
         AV275VSvtaProcesoFechaEnvio_To3 = context.localUtil.ParseDateParm( GetPar( "VSvtaProcesoFechaEnvio_To3"));
         AV277VSvtaReversaFechaDocumento_To3 = context.localUtil.ParseDateParm( GetPar( "VSvtaReversaFechaDocumento_To3"));
         AV219VSvtaCargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "VSvtaCargaFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         // Numeric column filters come in pairs: a lower value and a "_To" upper value, both
         // parsed to long. Text column filters instead pair a typed value with a "_Sel" selection.
         AV44TFVSvtaSucursalId = (long)(NumberUtil.Val( GetPar( "TFVSvtaSucursalId"), "."));
         AV45TFVSvtaSucursalId_To = (long)(NumberUtil.Val( GetPar( "TFVSvtaSucursalId_To"), "."));
         AV52TFVSvtaSucursal = GetPar( "TFVSvtaSucursal");
         AV53TFVSvtaSucursal_Sel = GetPar( "TFVSvtaSucursal_Sel");
         AV46TFVSRecordId = GetPar( "TFVSRecordId");
         AV47TFVSRecordId_Sel = GetPar( "TFVSRecordId_Sel");
         AV48TFVSvtaEmpresaId = (long)(NumberUtil.Val( GetPar( "TFVSvtaEmpresaId"), "."));
         AV49TFVSvtaEmpresaId_To = (long)(NumberUtil.Val( GetPar( "TFVSvtaEmpresaId_To"), "."));
         AV56TFVSvtaVendedorId = (long)(NumberUtil.Val( GetPar( "TFVSvtaVendedorId"), "."));
         AV57TFVSvtaVendedorId_To = (long)(NumberUtil.Val( GetPar( "TFVSvtaVendedorId_To"), "."));
         AV70TFVSvtaMarcaId = GetPar( "TFVSvtaMarcaId");
         AV71TFVSvtaMarcaId_Sel = GetPar( "TFVSvtaMarcaId_Sel");
         AV68TFVSvtaVin = GetPar( "TFVSvtaVin");
         AV69TFVSvtaVin_Sel = GetPar( "TFVSvtaVin_Sel");
         AV112TFVSvtaClienteRut = (long)(NumberUtil.Val( GetPar( "TFVSvtaClienteRut"), "."));
         AV113TFVSvtaClienteRut_To = (long)(NumberUtil.Val( GetPar( "TFVSvtaClienteRut_To"), "."));
         AV118TFVSvtaClienteRazonSocial = GetPar( "TFVSvtaClienteRazonSocial");
         AV119TFVSvtaClienteRazonSocial_Sel = GetPar( "TFVSvtaClienteRazonSocial_Sel");
         AV199TFVSvtaHomologado = (short)(NumberUtil.Val( GetPar( "TFVSvtaHomologado"), "."));
         AV200TFVSvtaHomologado_To = (short)(NumberUtil.Val( GetPar( "TFVSvtaHomologado_To"), "."));
         AV86TFVSvtaFechaEntrega = context.localUtil.ParseDateParm( GetPar( "TFVSvtaFechaEntrega"));
         AV87TFVSvtaFechaEntrega_To = context.localUtil.ParseDateParm( GetPar( "TFVSvtaFechaEntrega_To"));
         AV91TFVSvtaFechaDocumento = context.localUtil.ParseDateParm( GetPar( "TFVSvtaFechaDocumento"));
         AV92TFVSvtaFechaDocumento_To = context.localUtil.ParseDateParm( GetPar( "TFVSvtaFechaDocumento_To"));
         AV132TFVSvtaClienteFechaNacimiento = context.localUtil.ParseDateParm( GetPar( "TFVSvtaClienteFechaNacimiento"));
         AV133TFVSvtaClienteFechaNacimiento_To = context.localUtil.ParseDateParm( GetPar( "TFVSvtaClienteFechaNacimiento_To"));
         AV163TFVSvtaProcesoFechaEnvio = context.localUtil.ParseDateParm( GetPar( "TFVSvtaProcesoFechaEnvio"));
         AV164TFVSvtaProcesoFechaEnvio_To = context.localUtil.ParseDateParm( GetPar( "TFVSvtaProcesoFechaEnvio_To"));
         AV172TFVSvtaReversaFechaDocumento = context.localUtil.ParseDateParm( GetPar( "TFVSvtaReversaFechaDocumento"));
         AV173TFVSvtaReversaFechaDocumento_To = context.localUtil.ParseDateParm( GetPar( "TFVSvtaReversaFechaDocumento_To"));
         AV192TFVSvtaCargaFecha = context.localUtil.ParseDateParm( GetPar( "TFVSvtaCargaFecha"));
         AV193TFVSvtaCargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFVSvtaCargaFecha_To"));
         AV197TFVSvtaCargaHora = GetPar( "TFVSvtaCargaHora");
         AV198TFVSvtaCargaHora_Sel = GetPar( "TFVSvtaCargaHora_Sel");
         // Sort column index and descending flag, which are passed on to the refresh with the
         // rest.
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         // Grid state is the last positional value and is filled in place like the columns
         // selector.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         // Authorization flags and the reference date come from the request, like every other
         // value passed to the refresh.
         AV223IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         AV191IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
         // Validation runs only after all fields have been overwritten from the request, so a
         // rejected call still leaves these fields holding the sent values.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         // Every value read above is passed in this exact argument order. Adding or moving a
         // filter means changing both the reading sequence and this argument list.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
         // The refresh result is sent back as the context's JSON response instead of an HTML page.
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid_refresh_invoke */
      }

      /// <summary>
      /// With integrated security on, the page is subject to the GAM checks at the level and
      /// permission prefix given below.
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
            // High security level for this page.
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix
      {
         get {
            // Permission name prefix this page is checked against.
            return "jsonvehiclesalesww_Execute" ;
         }
      }

      /// <summary>
      /// Main request cycle. It runs one-time setup if needed, routes the request in INITWEB,
      /// renders through the master page when not in Ajax call mode, and always ends with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // Controls and initial values are built only on the first run. Later runs reuse them, and
         // INITWEB still calls initialize_properties each time.
         if ( initialized == 0 )
         {
            createObjects();
            initialize( );
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name at run time. It gets a new context that shares
            // this request's handle, data stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's data area, so rendering the master page
            // also renders this page's content.
            MasterPageObj.setDataArea((GXDataArea) this, false); ;
            this.ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an error-free Ajax request gets either a JSON response or a
            // redirect instead of normal page output.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no pending redirect, the JSON response is appended to the output.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     // For a redirect, output is turned off for the Ajax request. Headers are
                     // still rendered, then the client is sent to the location held in wjLoc, and
                     // queued Ajax commands are dispatched.
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Cleanup runs after every path, including the early returns from INITWEB.
         cleanup();
      }

      /// <summary>
      /// Start event hook. PA652 always runs, while START652 runs only for a non-Ajax request with
      /// no error. The return value is 1 for Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA652( ) ;
         // Ajax call mode is stored as a short flag so it can be both tested and returned.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START652( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers using the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
      /// <summary>
      /// Current grid row index as a number, starting at 1. It is overwritten by the new-row
      /// handler from the request.
      /// </summary>
      private int nGXsfl_321_idx=1 ;
      /// <summary>
      /// Same row index as a four-digit zero-padded string, so index 1 matches "0001".
      /// </summary>
      private string sGXsfl_321_idx="0001" ;
      /// <summary>
      /// A second string row index kept in the same four-digit format as the one above, starting at
      /// "0001".
      /// </summary>
      private string sGXsfl_321_fel_idx="0001" ;
      /// <summary>
      /// Flag for whether the grid is currently refreshing, false by default.
      /// </summary>
      private bool bGXsfl_321_Refreshing=false ;
   }

}
