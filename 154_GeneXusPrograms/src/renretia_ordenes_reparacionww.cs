/*
 * A web panel that serves a grid (number 294) filtered by up to three dynamic filter rows, by
 * per-column filters, by sort order and by a saved grid state. A request enters through execute or
 * webExecute. INITWEB then reads the first request parameter and routes the request to one of
 * several paths: a dynamic call, an Ajax event, an Ajax request for a new grid row, an Ajax grid
 * refresh, or a normal page load. The grid refresh path reads a long, fixed sequence of parameters
 * into the AV fields and hands them all to gxgrGrid_refresh, which produces a JSON response. On a
 * normal page load, the workwithplusmasterpage master page is loaded and wraps this data area.
 * Access goes through integrated security at the high level, checked against the
 * execute-permission name this class reports.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Data.SqlTypes;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current row index of grid 294, starting at 1; the two string fields start at "0001", which
      /// is the same index as four-digit text.
      /// </summary>
      private int nGXsfl_294_idx = 1;
      private string sGXsfl_294_idx = "0001";
      private string sGXsfl_294_fel_idx = "0001";
      /// <summary>
      /// Starts false; it marks whether grid 294 is in the middle of a refresh.
      /// </summary>
      private bool bGXsfl_294_Refreshing = false;

      /// <summary>
      /// Used when this panel is the main program: it builds its own context, loads the data stores
      /// and sets the theme. The overloaded constructor does neither of the last two.
      /// </summary>
      public renretia_ordenes_reparacionww( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         // The data stores must be loaded into the new context before the GetDataStore lookups
         // below can find them by name.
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
      /// Used when another program calls this panel. It reuses the caller's context, so it neither
      /// loads data stores nor sets a theme, and it marks the panel as not the main program.
      /// </summary>
      public renretia_ordenes_reparacionww( IGxContext context )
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
      /// Public entry point; it routes through ExecutePrivate so that isStatic is cleared before
      /// webExecute runs.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the selector and operator combo boxes for the three dynamic filter rows.
      /// gxgrGrid_refresh_invoke fills them from JSON, so they must exist first; webExecute calls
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
      /// Routing of the incoming request is decided only when no parameters have been read yet
      /// (nGotPars is 0). Otherwise only the URL push at the end runs.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar();
            // The raw value is kept because the next line overwrites gxfirstwebparm with its
            // decrypted form. The normal-request branch below restores the raw value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The original JS output setting is recorded so that, after routing, output is turned
            // back on for SPA requests only if it was on to begin with.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic call: after strict validation it hands the next parameter to dyncall and
            // returns. On a failed check, GxWebError is set to 1 and nothing else runs.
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
            // Ajax event: switches to event mode and moves on to the next parameter. The
            // gxfullajaxEvt branch below also moves on, but without switching to event mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
               // The new-row and grid-refresh requests return here, before the lenient check
               // further down, because each one runs its own strict IsValidAjaxCall(true) once it
               // has read its parameters.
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
               // Any other first parameter is treated as a normal request and checked with the
               // lenient form of validation (false).
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               /* Restore the original (unencrypted) value */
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
         // The current URL is pushed onto the context only when the client lacks local storage
         // support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the row count, the numeric row index and the string row index by name, then
      /// validates the call and only then builds the new row. A failed check sets GxWebError to 1
      /// and builds no row.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses using "." as the decimal separator; the cast to int then drops
         // any fraction, so "12.7" becomes 12.
         nRC_GXsfl_294 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_294"), "."));
         nGXsfl_294_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_294_idx"), "."));
         sGXsfl_294_idx = GetPar( "sGXsfl_294_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
      }

      /// <summary>
      /// Restores every filter, sort and state value sent by the client, then refreshes the grid.
      /// Reads through GetNextPar are positional, so these lines must keep the client's order. Each
      /// combo box and each hidden structured value (ColumnsSelector, GridState) consumes exactly
      /// one positional parameter, while GetPar reads a named one.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // The combo box for the first filter row is rebuilt from its JSON description before the
         // selected value is read by name on the next line.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         // Operator codes are parsed as numbers and narrowed to short; the same pattern repeats
         // for rows 2 and 3.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV212tbCountry1 = GetPar( "tbCountry1");
         AV188VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV189OR_CodigoDealer1 = GetPar( "OR_CodigoDealer1");
         AV19OR_CodigoTaller1 = (int)(NumberUtil.Val( GetPar( "OR_CodigoTaller1"), "."));
         AV213OR_CodigoMarca1 = GetPar( "OR_CodigoMarca1");
         AV214OR_CodigoModelo1 = GetPar( "OR_CodigoModelo1");
         AV215OR_CodigoVersion1 = GetPar( "OR_CodigoVersion1");
         AV190OR_NOrden1 = (int)(NumberUtil.Val( GetPar( "OR_NOrden1"), "."));
         AV217OR_NDocumentoVenta1 = (int)(NumberUtil.Val( GetPar( "OR_NDocumentoVenta1"), "."));
         AV218OR_VIN1 = GetPar( "OR_VIN1");
         AV219OR_TipoOT1 = GetPar( "OR_TipoOT1");
         AV220OR_TipoDocumento1 = GetPar( "OR_TipoDocumento1");
         AV221OR_RutCliente1 = GetPar( "OR_RutCliente1");
         AV222OR_AutorizacionTDP1 = GetPar( "OR_AutorizacionTDP1");
         AV194OR_Homologado1 = (short)(NumberUtil.Val( GetPar( "OR_Homologado1"), "."));
         AV193OR_CargaHora1 = GetPar( "OR_CargaHora1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV227tbCountry2 = GetPar( "tbCountry2");
         AV195VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV196OR_CodigoDealer2 = GetPar( "OR_CodigoDealer2");
         AV23OR_CodigoTaller2 = (int)(NumberUtil.Val( GetPar( "OR_CodigoTaller2"), "."));
         AV228OR_CodigoMarca2 = GetPar( "OR_CodigoMarca2");
         AV229OR_CodigoModelo2 = GetPar( "OR_CodigoModelo2");
         AV230OR_CodigoVersion2 = GetPar( "OR_CodigoVersion2");
         AV197OR_NOrden2 = (int)(NumberUtil.Val( GetPar( "OR_NOrden2"), "."));
         AV232OR_NDocumentoVenta2 = (int)(NumberUtil.Val( GetPar( "OR_NDocumentoVenta2"), "."));
         AV233OR_VIN2 = GetPar( "OR_VIN2");
         AV234OR_TipoOT2 = GetPar( "OR_TipoOT2");
         AV235OR_TipoDocumento2 = GetPar( "OR_TipoDocumento2");
         AV236OR_RutCliente2 = GetPar( "OR_RutCliente2");
         AV237OR_AutorizacionTDP2 = GetPar( "OR_AutorizacionTDP2");
         AV201OR_Homologado2 = (short)(NumberUtil.Val( GetPar( "OR_Homologado2"), "."));
         AV200OR_CargaHora2 = GetPar( "OR_CargaHora2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV242tbCountry3 = GetPar( "tbCountry3");
         AV202VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV203OR_CodigoDealer3 = GetPar( "OR_CodigoDealer3");
         AV27OR_CodigoTaller3 = (int)(NumberUtil.Val( GetPar( "OR_CodigoTaller3"), "."));
         AV243OR_CodigoMarca3 = GetPar( "OR_CodigoMarca3");
         AV244OR_CodigoModelo3 = GetPar( "OR_CodigoModelo3");
         AV245OR_CodigoVersion3 = GetPar( "OR_CodigoVersion3");
         AV204OR_NOrden3 = (int)(NumberUtil.Val( GetPar( "OR_NOrden3"), "."));
         AV247OR_NDocumentoVenta3 = (int)(NumberUtil.Val( GetPar( "OR_NDocumentoVenta3"), "."));
         AV248OR_VIN3 = GetPar( "OR_VIN3");
         AV249OR_TipoOT3 = GetPar( "OR_TipoOT3");
         AV250OR_TipoDocumento3 = GetPar( "OR_TipoDocumento3");
         AV251OR_RutCliente3 = GetPar( "OR_RutCliente3");
         AV252OR_AutorizacionTDP3 = GetPar( "OR_AutorizacionTDP3");
         AV208OR_Homologado3 = (short)(NumberUtil.Val( GetPar( "OR_Homologado3"), "."));
         AV207OR_CargaHora3 = GetPar( "OR_CargaHora3");
         // Date filters are parsed with ParseDateParm; each From date (the lines just above) has a
         // matching _To date read further down, which together form a range.
         AV223OR_FechaIngreso1 = context.localUtil.ParseDateParm( GetPar( "OR_FechaIngreso1"));
         AV225OR_FechaDocumentoVenta1 = context.localUtil.ParseDateParm( GetPar( "OR_FechaDocumentoVenta1"));
         AV191OR_CargaFecha1 = context.localUtil.ParseDateParm( GetPar( "OR_CargaFecha1"));
         AV238OR_FechaIngreso2 = context.localUtil.ParseDateParm( GetPar( "OR_FechaIngreso2"));
         AV240OR_FechaDocumentoVenta2 = context.localUtil.ParseDateParm( GetPar( "OR_FechaDocumentoVenta2"));
         AV198OR_CargaFecha2 = context.localUtil.ParseDateParm( GetPar( "OR_CargaFecha2"));
         AV253OR_FechaIngreso3 = context.localUtil.ParseDateParm( GetPar( "OR_FechaIngreso3"));
         AV255OR_FechaDocumentoVenta3 = context.localUtil.ParseDateParm( GetPar( "OR_FechaDocumentoVenta3"));
         AV205OR_CargaFecha3 = context.localUtil.ParseDateParm( GetPar( "OR_CargaFecha3"));
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         AV179TFOR_Homologado = (short)(NumberUtil.Val( GetPar( "TFOR_Homologado"), "."));
         AV180TFOR_Homologado_To = (short)(NumberUtil.Val( GetPar( "TFOR_Homologado_To"), "."));
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         // Whether filter rows 2 and 3 are switched on arrives as text and is converted with
         // StrToBool.
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // Fills the ColumnsSelector structure in place from the next positional parameter.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV265Pgmname = GetPar( "Pgmname");
         AV224OR_FechaIngreso_To1 = context.localUtil.ParseDateParm( GetPar( "OR_FechaIngreso_To1"));
         AV226OR_FechaDocumentoVenta_To1 = context.localUtil.ParseDateParm( GetPar( "OR_FechaDocumentoVenta_To1"));
         AV192OR_CargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "OR_CargaFecha_To1"));
         AV239OR_FechaIngreso_To2 = context.localUtil.ParseDateParm( GetPar( "OR_FechaIngreso_To2"));
         AV241OR_FechaDocumentoVenta_To2 = context.localUtil.ParseDateParm( GetPar( "OR_FechaDocumentoVenta_To2"));
         AV199OR_CargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "OR_CargaFecha_To2"));
         AV254OR_FechaIngreso_To3 = context.localUtil.ParseDateParm( GetPar( "OR_FechaIngreso_To3"));
         AV256OR_FechaDocumentoVenta_To3 = context.localUtil.ParseDateParm( GetPar( "OR_FechaDocumentoVenta_To3"));
         AV206OR_CargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "OR_CargaFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV44TFOR_CodigoDealer = GetPar( "TFOR_CodigoDealer");
         AV45TFOR_CodigoDealer_Sel = GetPar( "TFOR_CodigoDealer_Sel");
         AV48TFOR_CodigoTaller = (int)(NumberUtil.Val( GetPar( "TFOR_CodigoTaller"), "."));
         AV49TFOR_CodigoTaller_To = (int)(NumberUtil.Val( GetPar( "TFOR_CodigoTaller_To"), "."));
         AV52TFOR_CodigoMarca = GetPar( "TFOR_CodigoMarca");
         AV53TFOR_CodigoMarca_Sel = GetPar( "TFOR_CodigoMarca_Sel");
         AV56TFOR_CodigoModelo = GetPar( "TFOR_CodigoModelo");
         AV57TFOR_CodigoModelo_Sel = GetPar( "TFOR_CodigoModelo_Sel");
         AV60TFOR_CodigoVersion = GetPar( "TFOR_CodigoVersion");
         AV61TFOR_CodigoVersion_Sel = GetPar( "TFOR_CodigoVersion_Sel");
         AV46TFOR_NOrden = (int)(NumberUtil.Val( GetPar( "TFOR_NOrden"), "."));
         AV47TFOR_NOrden_To = (int)(NumberUtil.Val( GetPar( "TFOR_NOrden_To"), "."));
         AV107TFOR_NDocumentoVenta = (int)(NumberUtil.Val( GetPar( "TFOR_NDocumentoVenta"), "."));
         AV108TFOR_NDocumentoVenta_To = (int)(NumberUtil.Val( GetPar( "TFOR_NDocumentoVenta_To"), "."));
         AV71TFOR_VIN = GetPar( "TFOR_VIN");
         AV72TFOR_VIN_Sel = GetPar( "TFOR_VIN_Sel");
         AV77TFOR_TipoOT = GetPar( "TFOR_TipoOT");
         AV78TFOR_TipoOT_Sel = GetPar( "TFOR_TipoOT_Sel");
         AV109TFOR_TipoDocumento = GetPar( "TFOR_TipoDocumento");
         AV110TFOR_TipoDocumento_Sel = GetPar( "TFOR_TipoDocumento_Sel");
         AV144TFOR_RutCliente = GetPar( "TFOR_RutCliente");
         AV145TFOR_RutCliente_Sel = GetPar( "TFOR_RutCliente_Sel");
         AV146TFOR_AutorizacionTDP = GetPar( "TFOR_AutorizacionTDP");
         AV147TFOR_AutorizacionTDP_Sel = GetPar( "TFOR_AutorizacionTDP_Sel");
         AV66TFOR_FechaIngreso = context.localUtil.ParseDateParm( GetPar( "TFOR_FechaIngreso"));
         AV67TFOR_FechaIngreso_To = context.localUtil.ParseDateParm( GetPar( "TFOR_FechaIngreso_To"));
         AV111TFOR_FechaDocumentoVenta = context.localUtil.ParseDateParm( GetPar( "TFOR_FechaDocumentoVenta"));
         AV112TFOR_FechaDocumentoVenta_To = context.localUtil.ParseDateParm( GetPar( "TFOR_FechaDocumentoVenta_To"));
         AV181TFOR_CargaFecha = context.localUtil.ParseDateParm( GetPar( "TFOR_CargaFecha"));
         AV182TFOR_CargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFOR_CargaFecha_To"));
         AV186TFOR_CargaHora = GetPar( "TFOR_CargaHora");
         AV187TFOR_CargaHora_Sel = GetPar( "TFOR_CargaHora_Sel");
         // Sort column code and direction; OrderedDsc true means descending.
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         // Fills the saved grid state structure in place from the next positional parameter.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV178IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         // The current date is also sent by the client and parsed like the date filters.
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         AV176IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
         // Validation comes only after all parameters are read. If it fails, GxWebError is set to
         // 1 and the method returns before any refresh, so no JSON is written.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The arguments must follow gxgrGrid_refresh's parameter order exactly. Since many
         // neighbours share a type (for example all the string filters), a swap would still
         // compile but would filter on the wrong field.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         // Appends the JSON built during the refresh to the response.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Turns on the platform's integrated security for this panel, so requests are checked before
      /// the panel runs.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Asks for the high security level, which the platform applies on top of signing in.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// Name of the permission a user must hold to run this panel under integrated security.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "renretia_ordenes_reparacionww_Execute" ;
         }
      }

      /// <summary>
      /// Main request driver. It creates the controls once, routes the request through INITWEB and,
      /// outside Ajax call mode, renders the page inside the master page. cleanup runs at the end
      /// on every path, including the early returns inside INITWEB.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is resolved by name at run time through ClassLoader, and this panel
            // is set as its data area before the master page executes.
            GxWebStd.gx_master_url( context, formatLink("wwpbaseobjects.workwithplusmasterpage",new object[] {context}) );
            this.MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            // Validation of the single-page-app request happens after the data area is attached
            // and before the master page runs.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 )  && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  GXutil.WriteHtmlText( context.HttpContext, "<title>") ;
                  GXutil.WriteHtmlText( context.HttpContext, "</title>") ;
                  context.CloseHtmlHeader();
               }
               // With no redirect pending, the JSON response is appended. Otherwise headers are
               // rendered, the client is sent to wjLoc and any queued Ajax commands are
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
         cleanup();
      }

      /// <summary>
      /// Runs PA412 first, then records 1 for Ajax call mode or 0 otherwise. START412 runs only for
      /// a non-Ajax request with no error, so an Ajax call returns 1 without running it.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA412( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START412( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers using the form's meta and http-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }
}
