/*
 * Serves a secured web page that lists records in a grid, filtered by up to three dynamic filter
 * rows, per-column filters, ordering and saved grid state. A request enters through execute or
 * webExecute, which builds the controls on first use and then calls INITWEB. INITWEB reads the
 * first request parameter to choose the path: an Ajax dyncall, an Ajax event, a new grid row, a
 * grid refresh, or a normal page load. A grid refresh parses every filter and ordering value from
 * the request and passes them in one call to gxgrGrid_refresh, which writes a JSON response. On a
 * normal load, webExecute hands rendering to the WorkWithPlus master page, which receives this
 * object as its data area.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class poicrossww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Numeric index of the current row of grid 270. It starts at 1, and gxnrGrid_newrow_invoke
      /// overwrites it from the request.
      /// </summary>
      private int nGXsfl_270_idx = 1 ;
      /// <summary>
      /// Four-digit, zero-padded text form of the row index ("0001" for index 1), kept in step with
      /// nGXsfl_270_idx when a new-row request sets both.
      /// </summary>
      private string sGXsfl_270_idx = "0001" ;
      private string sGXsfl_270_fel_idx = "0001" ;
      private bool bGXsfl_270_Refreshing = false ;

      /// <summary>
      /// Entry-point constructor: it creates its own context and loads the data stores into it,
      /// marks the page as main and sets the default theme.
      /// </summary>
      public poicrossww( )
      {
         context = new GeneXus.Application.GxContext();
         // The stores must be loaded before the GetDataStore lookups below, which read from the
         // same context.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // IsMain is true only here; the other constructor sets it to false.
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for a page run inside a caller's context. It reuses that context's data stores
      /// and does not load stores or set a theme.
      /// </summary>
      public poicrossww( IGxContext context )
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
      /// Public entry point; it delegates to executePrivate, which clears isStatic before running
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         this.webExecute();
      }

      /// <summary>
      /// Creates the combo boxes for the three filter rows (selector, operator and homologado
      /// value) and the grid column. webExecute calls this before initialize when initialized is 0,
      /// so the FromJSonString calls in gxgrGrid_refresh_invoke have objects to fill.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavPoi_homologado1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavPoi_homologado2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         cmbavPoi_homologado3 = new GXCombobox();
         cmbPOI_Homologado = new GXCombobox();
      }

      /// <summary>
      /// Chooses the request path from the first parameter. Some paths finish here by returning
      /// early; the others fall through so webExecute can render the page.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         // Parameters are parsed only when nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar();
            // The raw value is kept because the next line replaces gxfirstwebparm with its
            // decrypted form; the default branch restores the raw value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Whether JS output was on is saved before SPA requests turn it off, so it can be
            // turned back on after dispatch only if it was on to begin with.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A "dyncall" request is validated, and the next parameter is passed to dyncall, which
            // handles the whole request.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError set to 1 makes webExecute skip writing the JSON response.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An Ajax event request: after validation, gxfirstwebparm advances to the parameter
               // that follows the marker.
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
               // Same as the gxajaxEvt branch but without switching to Ajax event mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
            {
               // The new-row and refresh branches do not validate here, because each invoke method
               // validates the call itself after reading its parameters.
               gxnrGrid_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
            {
               gxgrGrid_refresh_invoke();
               return  ;
            }
            else
            {
               // Any other first parameter is checked with false instead of true, and the
               // undecrypted value is then put back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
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
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid row count and the row index from the request, validates the call, then
      /// renders one new grid row. If validation fails, nothing is rendered.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal separator, and the int cast drops any
         // fraction, so "12.7" becomes 12.
         nRC_GXsfl_270 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_270"), "."));
         nGXsfl_270_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_270_idx"), "."));
         sGXsfl_270_idx = GetPar( "sGXsfl_270_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow();
      }

      protected void gxgrGrid_refresh_invoke( )
      {
         // Reads all refresh inputs. GetNextPar takes no name and reads parameters in sequence, so
         // the relative order of the FromJSonString and ajax_req_read_hidden_sdt reads must match
         // the order the client sends them.
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // Each filter row is read in the same pattern: selector, operator, text and number
         // values, then the homologado combo. Rows 2 and 3 repeat the shape of row 1.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         // Operator codes are parsed as short. A non-numeric parameter goes through NumberUtil.Val
         // and the cast like any other value.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV249POI_order_number1 = GetPar( "POI_order_number1");
         AV21POI_vin1 = GetPar( "POI_vin1");
         AV22POI_dealer_number1 = GetPar( "POI_dealer_number1");
         AV24POI_company_name1 = GetPar( "POI_company_name1");
         AV25POI_customer_tax_number_rut1 = GetPar( "POI_customer_tax_number_rut1");
         AV28POI_brand1 = GetPar( "POI_brand1");
         AV29POI_worker_name1 = GetPar( "POI_worker_name1");
         AV32POI_UploadHora1 = GetPar( "POI_UploadHora1");
         // Folio values are parsed as long, so numbers wider than int keep their value.
         AV34POI_Syvevel_FolioSII1 = (long)(NumberUtil.Val( GetPar( "POI_Syvevel_FolioSII1"), "."));
         AV37POI_Syvevel_TipoDocto1 = GetPar( "POI_Syvevel_TipoDocto1");
         AV38POI_Syvevel_CarAdvisor1 = GetPar( "POI_Syvevel_CarAdvisor1");
         cmbavPoi_homologado1.FromJSonString( GetNextPar( ));
         AV242POI_Homologado1 = (short)(NumberUtil.Val( GetPar( "POI_Homologado1"), "."));
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV40DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV41DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV250POI_order_number2 = GetPar( "POI_order_number2");
         AV44POI_vin2 = GetPar( "POI_vin2");
         AV45POI_dealer_number2 = GetPar( "POI_dealer_number2");
         AV47POI_company_name2 = GetPar( "POI_company_name2");
         AV48POI_customer_tax_number_rut2 = GetPar( "POI_customer_tax_number_rut2");
         AV51POI_brand2 = GetPar( "POI_brand2");
         AV52POI_worker_name2 = GetPar( "POI_worker_name2");
         AV55POI_UploadHora2 = GetPar( "POI_UploadHora2");
         AV57POI_Syvevel_FolioSII2 = (long)(NumberUtil.Val( GetPar( "POI_Syvevel_FolioSII2"), "."));
         AV60POI_Syvevel_TipoDocto2 = GetPar( "POI_Syvevel_TipoDocto2");
         AV61POI_Syvevel_CarAdvisor2 = GetPar( "POI_Syvevel_CarAdvisor2");
         cmbavPoi_homologado2.FromJSonString( GetNextPar( ));
         AV243POI_Homologado2 = (short)(NumberUtil.Val( GetPar( "POI_Homologado2"), "."));
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV63DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV64DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV251POI_order_number3 = GetPar( "POI_order_number3");
         AV67POI_vin3 = GetPar( "POI_vin3");
         AV68POI_dealer_number3 = GetPar( "POI_dealer_number3");
         AV70POI_company_name3 = GetPar( "POI_company_name3");
         AV71POI_customer_tax_number_rut3 = GetPar( "POI_customer_tax_number_rut3");
         AV74POI_brand3 = GetPar( "POI_brand3");
         AV75POI_worker_name3 = GetPar( "POI_worker_name3");
         AV78POI_UploadHora3 = GetPar( "POI_UploadHora3");
         AV80POI_Syvevel_FolioSII3 = (long)(NumberUtil.Val( GetPar( "POI_Syvevel_FolioSII3"), "."));
         AV83POI_Syvevel_TipoDocto3 = GetPar( "POI_Syvevel_TipoDocto3");
         AV84POI_Syvevel_CarAdvisor3 = GetPar( "POI_Syvevel_CarAdvisor3");
         cmbavPoi_homologado3.FromJSonString( GetNextPar( ));
         AV244POI_Homologado3 = (short)(NumberUtil.Val( GetPar( "POI_Homologado3"), "."));
         // The "from" dates of all three rows are parsed here. Their "_To" partners are parsed
         // further down, after the column selector.
         AV19POI_order_date1 = context.localUtil.ParseDateParm( GetPar( "POI_order_date1"));
         AV30POI_UploadFecha1 = context.localUtil.ParseDateParm( GetPar( "POI_UploadFecha1"));
         AV35POI_Syvevel_FechaSII1 = context.localUtil.ParseDateParm( GetPar( "POI_Syvevel_FechaSII1"));
         AV42POI_order_date2 = context.localUtil.ParseDateParm( GetPar( "POI_order_date2"));
         AV53POI_UploadFecha2 = context.localUtil.ParseDateParm( GetPar( "POI_UploadFecha2"));
         AV58POI_Syvevel_FechaSII2 = context.localUtil.ParseDateParm( GetPar( "POI_Syvevel_FechaSII2"));
         AV65POI_order_date3 = context.localUtil.ParseDateParm( GetPar( "POI_order_date3"));
         AV76POI_UploadFecha3 = context.localUtil.ParseDateParm( GetPar( "POI_UploadFecha3"));
         AV81POI_Syvevel_FechaSII3 = context.localUtil.ParseDateParm( GetPar( "POI_Syvevel_FechaSII3"));
         AV96ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         // Only rows 2 and 3 have an enabled flag; row 1 has none.
         AV39DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV62DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // Column visibility and order are filled from the next positional parameter into
         // AV91ColumnsSelector.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV91ColumnsSelector);
         AV254Pgmname = GetPar( "Pgmname");
         AV20POI_order_date_To1 = context.localUtil.ParseDateParm( GetPar( "POI_order_date_To1"));
         AV31POI_UploadFecha_To1 = context.localUtil.ParseDateParm( GetPar( "POI_UploadFecha_To1"));
         AV36POI_Syvevel_FechaSII_To1 = context.localUtil.ParseDateParm( GetPar( "POI_Syvevel_FechaSII_To1"));
         AV43POI_order_date_To2 = context.localUtil.ParseDateParm( GetPar( "POI_order_date_To2"));
         AV54POI_UploadFecha_To2 = context.localUtil.ParseDateParm( GetPar( "POI_UploadFecha_To2"));
         AV59POI_Syvevel_FechaSII_To2 = context.localUtil.ParseDateParm( GetPar( "POI_Syvevel_FechaSII_To2"));
         AV66POI_order_date_To3 = context.localUtil.ParseDateParm( GetPar( "POI_order_date_To3"));
         AV77POI_UploadFecha_To3 = context.localUtil.ParseDateParm( GetPar( "POI_UploadFecha_To3"));
         AV82POI_Syvevel_FechaSII_To3 = context.localUtil.ParseDateParm( GetPar( "POI_Syvevel_FechaSII_To3"));
         // Text columns come in pairs: a typed filter value and a "_Sel" selected value.
         AV97TFPOI_dealer_number = GetPar( "TFPOI_dealer_number");
         AV98TFPOI_dealer_number_Sel = GetPar( "TFPOI_dealer_number_Sel");
         AV99TFPOI_order_number = GetPar( "TFPOI_order_number");
         AV100TFPOI_order_number_Sel = GetPar( "TFPOI_order_number_Sel");
         AV101TFPOI_suborder = GetPar( "TFPOI_suborder");
         AV102TFPOI_suborder_Sel = GetPar( "TFPOI_suborder_Sel");
         // Date columns have a from/to range pair instead of a "_Sel" value.
         AV103TFPOI_order_date = context.localUtil.ParseDateParm( GetPar( "TFPOI_order_date"));
         AV104TFPOI_order_date_To = context.localUtil.ParseDateParm( GetPar( "TFPOI_order_date_To"));
         AV108TFPOI_order_mode = GetPar( "TFPOI_order_mode");
         AV109TFPOI_order_mode_Sel = GetPar( "TFPOI_order_mode_Sel");
         AV110TFPOI_client_number = GetPar( "TFPOI_client_number");
         AV111TFPOI_client_number_Sel = GetPar( "TFPOI_client_number_Sel");
         AV112TFPOI_customer_tax_number_rut = GetPar( "TFPOI_customer_tax_number_rut");
         AV113TFPOI_customer_tax_number_rut_Sel = GetPar( "TFPOI_customer_tax_number_rut_Sel");
         AV114TFPOI_customer_first_name = GetPar( "TFPOI_customer_first_name");
         AV115TFPOI_customer_first_name_Sel = GetPar( "TFPOI_customer_first_name_Sel");
         AV116TFPOI_customer_surname = GetPar( "TFPOI_customer_surname");
         AV117TFPOI_customer_surname_Sel = GetPar( "TFPOI_customer_surname_Sel");
         AV118TFPOI_company_name = GetPar( "TFPOI_company_name");
         AV119TFPOI_company_name_Sel = GetPar( "TFPOI_company_name_Sel");
         AV120TFPOI_customer_email = GetPar( "TFPOI_customer_email");
         AV121TFPOI_customer_email_Sel = GetPar( "TFPOI_customer_email_Sel");
         AV122TFPOI_reception_date = context.localUtil.ParseDateParm( GetPar( "TFPOI_reception_date"));
         AV123TFPOI_reception_date_To = context.localUtil.ParseDateParm( GetPar( "TFPOI_reception_date_To"));
         AV127TFPOI_recipt_date = context.localUtil.ParseDateParm( GetPar( "TFPOI_recipt_date"));
         AV128TFPOI_recipt_date_To = context.localUtil.ParseDateParm( GetPar( "TFPOI_recipt_date_To"));
         AV132TFPOI_UploadFecha = context.localUtil.ParseDateParm( GetPar( "TFPOI_UploadFecha"));
         AV133TFPOI_UploadFecha_To = context.localUtil.ParseDateParm( GetPar( "TFPOI_UploadFecha_To"));
         AV137TFPOI_UploadHora = GetPar( "TFPOI_UploadHora");
         AV138TFPOI_UploadHora_Sel = GetPar( "TFPOI_UploadHora_Sel");
         AV139TFPOI_vin = GetPar( "TFPOI_vin");
         AV140TFPOI_vin_Sel = GetPar( "TFPOI_vin_Sel");
         AV145TFPOI_customer_salutation = GetPar( "TFPOI_customer_salutation");
         AV146TFPOI_customer_salutation_Sel = GetPar( "TFPOI_customer_salutation_Sel");
         AV149TFPOI_license_plate = GetPar( "TFPOI_license_plate");
         AV150TFPOI_license_plate_Sel = GetPar( "TFPOI_license_plate_Sel");
         AV153TFPOI_brand = GetPar( "TFPOI_brand");
         AV154TFPOI_brand_Sel = GetPar( "TFPOI_brand_Sel");
         AV162TFPOI_model_designation = GetPar( "TFPOI_model_designation");
         AV163TFPOI_model_designation_Sel = GetPar( "TFPOI_model_designation_Sel");
         // The CodeSII range is parsed as short, and the FolioSII range below as long.
         AV168TFPOI_Syvevel_CodeSII = (short)(NumberUtil.Val( GetPar( "TFPOI_Syvevel_CodeSII"), "."));
         AV169TFPOI_Syvevel_CodeSII_To = (short)(NumberUtil.Val( GetPar( "TFPOI_Syvevel_CodeSII_To"), "."));
         AV170TFPOI_Syvevel_FolioSII = (long)(NumberUtil.Val( GetPar( "TFPOI_Syvevel_FolioSII"), "."));
         AV171TFPOI_Syvevel_FolioSII_To = (long)(NumberUtil.Val( GetPar( "TFPOI_Syvevel_FolioSII_To"), "."));
         AV172TFPOI_Syvevel_FechaSII = context.localUtil.ParseDateParm( GetPar( "TFPOI_Syvevel_FechaSII"));
         AV173TFPOI_Syvevel_FechaSII_To = context.localUtil.ParseDateParm( GetPar( "TFPOI_Syvevel_FechaSII_To"));
         AV177TFPOI_Syvevel_CarAdvisor = GetPar( "TFPOI_Syvevel_CarAdvisor");
         AV178TFPOI_Syvevel_CarAdvisor_Sel = GetPar( "TFPOI_Syvevel_CarAdvisor_Sel");
         AV179TFPOI_Syvevel_TipoSII = GetPar( "TFPOI_Syvevel_TipoSII");
         AV180TFPOI_Syvevel_TipoSII_Sel = GetPar( "TFPOI_Syvevel_TipoSII_Sel");
         // Amount ranges keep NumberUtil.Val's result without a cast, so their fractional digits
         // are kept.
         AV183TFPOI_Syvevel_Neto = NumberUtil.Val( GetPar( "TFPOI_Syvevel_Neto"), ".");
         AV184TFPOI_Syvevel_Neto_To = NumberUtil.Val( GetPar( "TFPOI_Syvevel_Neto_To"), ".");
         AV189TFPOI_worker_name = GetPar( "TFPOI_worker_name");
         AV190TFPOI_worker_name_Sel = GetPar( "TFPOI_worker_name_Sel");
         AV203TFPOI_Neto = NumberUtil.Val( GetPar( "TFPOI_Neto"), ".");
         AV204TFPOI_Neto_To = NumberUtil.Val( GetPar( "TFPOI_Neto_To"), ".");
         AV205TFPOI_Bruto = NumberUtil.Val( GetPar( "TFPOI_Bruto"), ".");
         AV206TFPOI_Bruto_To = NumberUtil.Val( GetPar( "TFPOI_Bruto_To"), ".");
         // Homologado column selections arrive as a structured value read from the next positional
         // parameter, not as a text pair.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV246TFPOI_Homologado_Sels);
         // The ordering column comes in as a short code, and the descending flag goes through
         // StrToBool.
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         // The saved grid state is filled from the next positional parameter, after the homologado
         // selections.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV86DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV85DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         // These authorization flags are read from the request like the filter values.
         AV221IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         AV226IsAuthorized_POI_order_date = StringUtil.StrToBool( GetPar( "IsAuthorized_POI_order_date"));
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         // Validation runs only after every parameter has been read. On failure the method returns
         // before the refresh and before any response text is added.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Arguments are passed positionally, so their order must match gxgrGrid_refresh's
         // parameter list exactly. Adding or moving a filter means changing this call, the parsing
         // above and the client's send order together.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         // The refresh's result goes back to the client as the JSON response.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Integrated security is enabled at the high level, and execute permission is checked under
      /// the "poicrossww_Execute" prefix.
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

      protected override string ExecutePermissionPrefix
      {
         get {
            return "poicrossww_Execute" ;
         }
      }

      /// <summary>
      /// Creates the objects and initializes only while initialized is 0, then dispatches through
      /// INITWEB. Outside Ajax call mode, the master page renders the page with this object as its
      /// data area.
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
            // The master page is loaded by name through ClassLoader with a new GxContext that
            // shares this context's handle, data stores and HttpContext.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // The JSON or redirect response is written only for Ajax requests that raised no
            // error.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the response is the JSON. With one, headers are
               // rendered, the redirect to wjLoc is issued and queued Ajax commands are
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
         // cleanup runs on every path through webExecute that does not throw, including the early
         // returns from INITWEB.
         cleanup();
      }

      /// <summary>
      /// Always runs PA8W2. START8W2 runs only outside Ajax call mode and when no error is set.
      /// Returns 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA8W2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8W2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers using the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }
}
