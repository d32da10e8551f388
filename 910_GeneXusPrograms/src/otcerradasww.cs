/*
 * Serves a secured web page whose main content is a grid with up to three dynamic filters,
 * per-column filters and sort settings, and answers both full page requests and the client's
 * asynchronous calls. Each request enters through webExecute: it creates the combo boxes and
 * initializes once, then INITWEB reads the first request parameter and either handles the call on
 * the spot (dynamic call, new grid row, grid refresh) or lets normal page processing go on. For a
 * non-asynchronous request the page is wrapped in a master page that runs the rest of the page
 * cycle and can answer with JSON or a redirect. A grid refresh reads every filter, sort, state and
 * permission value from the request, checks the call and passes them all to gxgrGrid_refresh,
 * whose JSON result goes back to the client. Security is always on, at the high level, with a
 * fixed execute permission prefix.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.WebControls;
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.Web;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Current row number of grid 152; it starts at 1 to match the zero-padded four-digit form
		/// "0001" kept in the two string fields below.
		/// </summary>
		private int nGXsfl_152_idx = 1;
		private string sGXsfl_152_idx = "0001";
		private string sGXsfl_152_fel_idx = "0001";
		private bool bGXsfl_152_Refreshing = false;

		#region Class constructor
		/// <summary>
		/// Used when the page is the top-level program: it builds its own context, loads the data
		/// stores into it before fetching the five named ones, and sets the default theme.
		/// </summary>
		public otcerradasww( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when another object calls the page: it shares the caller's context, which must
		/// already hold the named data stores because none are loaded here, and leaves the theme
		/// alone.
		/// </summary>
		public otcerradasww(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}
		#endregion

		/// <summary>
		/// Public entry point that runs the full web request cycle.
		/// </summary>
		public void execute()
		{
			privateExecute();
		}

		private void privateExecute( )
		{
			// Marks the page as non-static before running, so webExecute processes a live request.
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// Builds the three selector/operator combo pairs of the dynamic filters; webExecute calls
		/// this before INITWEB, so the combos exist by the time a grid refresh loads their state
		/// from the request.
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
		/// Parses the request's leading parameters and sends asynchronous calls to their handlers;
		/// the nGotPars check keeps this from running when parameters were already read.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept because the decrypted value replaces it; the default
				// branch restores it so ordinary requests keep their original first parameter.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// JavaScript output is switched off for single-page-app requests and turned back
				// on at the end only if it was on before; the early returns skip that step.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// A dynamic call is checked and then handed the next parameter; nothing else in
				// the page cycle runs for it.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A failed check sets GxWebError, which later stops ExecuteStartEvent from
						// starting the page and the master-page branch of webExecute from writing
						// the JSON response.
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
					// For an event call the first parameter is only a marker, so the next
					// parameter takes its place for the rest of processing.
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
					// Any other first parameter is checked with false rather than true, unlike
					// every asynchronous branch above.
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
			// The current URL is pushed onto the context only when the client has no local
			// storage.
			if (!context.IsLocalStorageSupported() )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Builds one new grid row for an asynchronous call; the row count and the numeric and
		/// string row index come from named parameters before the call is checked, so a rejected
		/// call has set them but builds no row.
		/// </summary>
		protected void gxnrGrid_newrow_invoke( )
		{
			// Values are parsed with "." as the decimal separator and cast to int, which drops any
			// fraction, so "12.9" becomes 12.
			nRC_GXsfl_152 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_152"), "."));
			nGXsfl_152_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_152_idx"), "."));
			sGXsfl_152_idx = GetPar( "sGXsfl_152_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid_newrow();
			return  ;
		}

		/// <summary>
		/// Rebuilds the grid for an asynchronous refresh: it loads the whole page state from the
		/// request into the page's variables, checks the call, runs gxgrGrid_refresh with all of
		/// them and appends the context's JSON response to the output.
		/// </summary>
		protected void gxgrGrid_refresh_invoke( )
		{
			subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
			// Calls with no name take the next value in sequence, so the order of these GetNextPar
			// calls, interleaved with the named reads, must match the order in which the client
			// sends the values.
			cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
			AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
			cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
			AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
			AV177VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
			AV19OTC_RutCliente1 = GetPar( "OTC_RutCliente1");
			// Numeric filter values go through the same parse and cast, so a short, int or long
			// field keeps only the integer part of what was sent.
			AV165OTC_VELRANEXCodigo1 = (int)(NumberUtil.Val( GetPar( "OTC_VELRANEXCodigo1"), "."));
			AV166OTC_Agente1 = (int)(NumberUtil.Val( GetPar( "OTC_Agente1"), "."));
			AV167OTC_VELRANEXNombre1 = GetPar( "OTC_VELRANEXNombre1");
			AV168OTC_NumeroBoleta1 = GetPar( "OTC_NumeroBoleta1");
			cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
			AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
			cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
			AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
			AV178VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
			AV23OTC_RutCliente2 = GetPar( "OTC_RutCliente2");
			AV169OTC_VELRANEXCodigo2 = (int)(NumberUtil.Val( GetPar( "OTC_VELRANEXCodigo2"), "."));
			AV170OTC_Agente2 = (int)(NumberUtil.Val( GetPar( "OTC_Agente2"), "."));
			AV171OTC_VELRANEXNombre2 = GetPar( "OTC_VELRANEXNombre2");
			AV172OTC_NumeroBoleta2 = GetPar( "OTC_NumeroBoleta2");
			cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
			AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
			cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
			AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
			AV179VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
			AV27OTC_RutCliente3 = GetPar( "OTC_RutCliente3");
			AV173OTC_VELRANEXCodigo3 = (int)(NumberUtil.Val( GetPar( "OTC_VELRANEXCodigo3"), "."));
			AV174OTC_Agente3 = (int)(NumberUtil.Val( GetPar( "OTC_Agente3"), "."));
			AV175OTC_VELRANEXNombre3 = GetPar( "OTC_VELRANEXNombre3");
			AV176OTC_NumeroBoleta3 = GetPar( "OTC_NumeroBoleta3");
			// Filter rows 2 and 3 come with their own enabled flags; row 1 has none.
			AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
			AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
			AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
			// The column selector structure is filled from the next sequential value instead of
			// being assigned a new object.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
			AV186Pgmname = GetPar( "Pgmname");
			AV180TFCCSGrupoID = GetPar( "TFCCSGrupoID");
			AV181TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
			// Column filters come as From/_To pairs for numbers and dates, bounding a range, and
			// as text/_Sel pairs for text columns.
			AV40TFOTC_VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "TFOTC_VELRANEXCodigo"), "."));
			AV41TFOTC_VELRANEXCodigo_To = (int)(NumberUtil.Val( GetPar( "TFOTC_VELRANEXCodigo_To"), "."));
			AV42TFOTC_Agente = (int)(NumberUtil.Val( GetPar( "TFOTC_Agente"), "."));
			AV43TFOTC_Agente_To = (int)(NumberUtil.Val( GetPar( "TFOTC_Agente_To"), "."));
			AV44TFOTC_TipoDocto = GetPar( "TFOTC_TipoDocto");
			AV45TFOTC_TipoDocto_Sel = GetPar( "TFOTC_TipoDocto_Sel");
			AV46TFOTC_NumeroBoleta = GetPar( "TFOTC_NumeroBoleta");
			AV47TFOTC_NumeroBoleta_Sel = GetPar( "TFOTC_NumeroBoleta_Sel");
			AV48TFOTC_RutCliente = GetPar( "TFOTC_RutCliente");
			AV49TFOTC_RutCliente_Sel = GetPar( "TFOTC_RutCliente_Sel");
			AV50TFOTC_VELRANEXNombre = GetPar( "TFOTC_VELRANEXNombre");
			AV51TFOTC_VELRANEXNombre_Sel = GetPar( "TFOTC_VELRANEXNombre_Sel");
			AV52TFOTC_VELRANEXEmpresa = GetPar( "TFOTC_VELRANEXEmpresa");
			AV53TFOTC_VELRANEXEmpresa_Sel = GetPar( "TFOTC_VELRANEXEmpresa_Sel");
			AV54TFOTC_Nombres = GetPar( "TFOTC_Nombres");
			AV55TFOTC_Nombres_Sel = GetPar( "TFOTC_Nombres_Sel");
			AV56TFOTC_ClienteNORA = GetPar( "TFOTC_ClienteNORA");
			AV57TFOTC_ClienteNORA_Sel = GetPar( "TFOTC_ClienteNORA_Sel");
			AV58TFOTC_Apellidos = GetPar( "TFOTC_Apellidos");
			AV59TFOTC_Apellidos_Sel = GetPar( "TFOTC_Apellidos_Sel");
			AV60TFOTC_NombreEmpresa = GetPar( "TFOTC_NombreEmpresa");
			AV61TFOTC_NombreEmpresa_Sel = GetPar( "TFOTC_NombreEmpresa_Sel");
			AV62TFOTC_GiroEmpresa = GetPar( "TFOTC_GiroEmpresa");
			AV63TFOTC_GiroEmpresa_Sel = GetPar( "TFOTC_GiroEmpresa_Sel");
			AV64TFOTC_CorreoCliente = GetPar( "TFOTC_CorreoCliente");
			AV65TFOTC_CorreoCliente_Sel = GetPar( "TFOTC_CorreoCliente_Sel");
			AV66TFOTC_TelefonoFijoCliente = GetPar( "TFOTC_TelefonoFijoCliente");
			AV67TFOTC_TelefonoFijoCliente_Sel = GetPar( "TFOTC_TelefonoFijoCliente_Sel");
			AV68TFOTC_TelefonoCelularCliente = GetPar( "TFOTC_TelefonoCelularCliente");
			AV69TFOTC_TelefonoCelularCliente_Sel = GetPar( "TFOTC_TelefonoCelularCliente_Sel");
			AV70TFOTC_DireccionCompletaCliente = GetPar( "TFOTC_DireccionCompletaCliente");
			AV71TFOTC_DireccionCompletaCliente_Sel = GetPar( "TFOTC_DireccionCompletaCliente_Sel");
			AV72TFOTC_TratamientoCliente = GetPar( "TFOTC_TratamientoCliente");
			AV73TFOTC_TratamientoCliente_Sel = GetPar( "TFOTC_TratamientoCliente_Sel");
			AV74TFOTC_ComunaCliente = GetPar( "TFOTC_ComunaCliente");
			AV75TFOTC_ComunaCliente_Sel = GetPar( "TFOTC_ComunaCliente_Sel");
			AV76TFOTC_CiudadCliente = GetPar( "TFOTC_CiudadCliente");
			AV77TFOTC_CiudadCliente_Sel = GetPar( "TFOTC_CiudadCliente_Sel");
			AV78TFOTC_VIN = GetPar( "TFOTC_VIN");
			AV79TFOTC_VIN_Sel = GetPar( "TFOTC_VIN_Sel");
			AV80TFOTC_Patente = GetPar( "TFOTC_Patente");
			AV81TFOTC_Patente_Sel = GetPar( "TFOTC_Patente_Sel");
			AV82TFOTC_Kilometraje = (int)(NumberUtil.Val( GetPar( "TFOTC_Kilometraje"), "."));
			AV83TFOTC_Kilometraje_To = (int)(NumberUtil.Val( GetPar( "TFOTC_Kilometraje_To"), "."));
			AV86TFOTC_CodigoMarca = GetPar( "TFOTC_CodigoMarca");
			AV87TFOTC_CodigoMarca_Sel = GetPar( "TFOTC_CodigoMarca_Sel");
			AV84TFOTC_AnoAaK = (short)(NumberUtil.Val( GetPar( "TFOTC_AnoAaK"), "."));
			AV85TFOTC_AnoAaK_To = (short)(NumberUtil.Val( GetPar( "TFOTC_AnoAaK_To"), "."));
			AV88TFOTC_CodigoModelo = GetPar( "TFOTC_CodigoModelo");
			AV89TFOTC_CodigoModelo_Sel = GetPar( "TFOTC_CodigoModelo_Sel");
			AV90TFOTC_Version = GetPar( "TFOTC_Version");
			AV91TFOTC_Version_Sel = GetPar( "TFOTC_Version_Sel");
			// Dates are parsed by the context's local utilities rather than with the "." number
			// parsing used for the other values.
			AV92TFOTC_FechaCreacion = context.localUtil.ParseDateParm( GetPar( "TFOTC_FechaCreacion"));
			AV93TFOTC_FechaCreacion_To = context.localUtil.ParseDateParm( GetPar( "TFOTC_FechaCreacion_To"));
			AV97TFOTC_TotalInsumosPanol = NumberUtil.Val( GetPar( "TFOTC_TotalInsumosPanol"), ".");
			AV98TFOTC_TotalInsumosPanol_To = NumberUtil.Val( GetPar( "TFOTC_TotalInsumosPanol_To"), ".");
			AV99TFOTC_SIICodigo = (short)(NumberUtil.Val( GetPar( "TFOTC_SIICodigo"), "."));
			AV100TFOTC_SIICodigo_To = (short)(NumberUtil.Val( GetPar( "TFOTC_SIICodigo_To"), "."));
			AV101TFOTC_SIIFolio = (long)(NumberUtil.Val( GetPar( "TFOTC_SIIFolio"), "."));
			AV102TFOTC_SIIFolio_To = (long)(NumberUtil.Val( GetPar( "TFOTC_SIIFolio_To"), "."));
			AV103TFOTC_SIIFecha = context.localUtil.ParseDateParm( GetPar( "TFOTC_SIIFecha"));
			AV104TFOTC_SIIFecha_To = context.localUtil.ParseDateParm( GetPar( "TFOTC_SIIFecha_To"));
			AV108TFOTC_OT_Tipo = GetPar( "TFOTC_OT_Tipo");
			AV109TFOTC_OT_Tipo_Sel = GetPar( "TFOTC_OT_Tipo_Sel");
			AV110TFOTC_OTDestinosID = (short)(NumberUtil.Val( GetPar( "TFOTC_OTDestinosID"), "."));
			AV111TFOTC_OTDestinosID_To = (short)(NumberUtil.Val( GetPar( "TFOTC_OTDestinosID_To"), "."));
			AV112TFOTC_OT_NombreAsesor = GetPar( "TFOTC_OT_NombreAsesor");
			AV113TFOTC_OT_NombreAsesor_Sel = GetPar( "TFOTC_OT_NombreAsesor_Sel");
			AV114TFOTC_OT_NombreTecnico = GetPar( "TFOTC_OT_NombreTecnico");
			AV115TFOTC_OT_NombreTecnico_Sel = GetPar( "TFOTC_OT_NombreTecnico_Sel");
			AV116TFOTC_OT_FechaCierre = context.localUtil.ParseDateParm( GetPar( "TFOTC_OT_FechaCierre"));
			AV117TFOTC_OT_FechaCierre_To = context.localUtil.ParseDateParm( GetPar( "TFOTC_OT_FechaCierre_To"));
			AV121TFOTC_TotalManoObra = NumberUtil.Val( GetPar( "TFOTC_TotalManoObra"), ".");
			AV122TFOTC_TotalManoObra_To = NumberUtil.Val( GetPar( "TFOTC_TotalManoObra_To"), ".");
			AV123TFOTC_TotalRepuesto = NumberUtil.Val( GetPar( "TFOTC_TotalRepuesto"), ".");
			AV124TFOTC_TotalRepuesto_To = NumberUtil.Val( GetPar( "TFOTC_TotalRepuesto_To"), ".");
			AV125TFOTC_TotalLubricante = NumberUtil.Val( GetPar( "TFOTC_TotalLubricante"), ".");
			AV126TFOTC_TotalLubricante_To = NumberUtil.Val( GetPar( "TFOTC_TotalLubricante_To"), ".");
			AV127TFOTC_TotalAdicional = NumberUtil.Val( GetPar( "TFOTC_TotalAdicional"), ".");
			AV128TFOTC_TotalAdicional_To = NumberUtil.Val( GetPar( "TFOTC_TotalAdicional_To"), ".");
			AV129TFOTC_TotalDescuento = NumberUtil.Val( GetPar( "TFOTC_TotalDescuento"), ".");
			AV130TFOTC_TotalDescuento_To = NumberUtil.Val( GetPar( "TFOTC_TotalDescuento_To"), ".");
			AV131TFOTC_TotalNeto = NumberUtil.Val( GetPar( "TFOTC_TotalNeto"), ".");
			AV132TFOTC_TotalNeto_To = NumberUtil.Val( GetPar( "TFOTC_TotalNeto_To"), ".");
			AV133TFOTC_TotalBruto = NumberUtil.Val( GetPar( "TFOTC_TotalBruto"), ".");
			AV134TFOTC_TotalBruto_To = NumberUtil.Val( GetPar( "TFOTC_TotalBruto_To"), ".");
			AV135TFOTC_UploadFecha = context.localUtil.ParseDateParm( GetPar( "TFOTC_UploadFecha"));
			AV136TFOTC_UploadFecha_To = context.localUtil.ParseDateParm( GetPar( "TFOTC_UploadFecha_To"));
			AV140TFOTC_UploadHora = GetPar( "TFOTC_UploadHora");
			AV141TFOTC_UploadHora_Sel = GetPar( "TFOTC_UploadHora_Sel");
			AV142TFOTC_SeccionBase = GetPar( "TFOTC_SeccionBase");
			AV143TFOTC_SeccionBase_Sel = GetPar( "TFOTC_SeccionBase_Sel");
			AV144TFOTC_TipoFacturacion = GetPar( "TFOTC_TipoFacturacion");
			AV145TFOTC_TipoFacturacion_Sel = GetPar( "TFOTC_TipoFacturacion_Sel");
			AV182TFOTC_Homologado = (short)(NumberUtil.Val( GetPar( "TFOTC_Homologado"), "."));
			AV183TFOTC_Homologado_To = (short)(NumberUtil.Val( GetPar( "TFOTC_Homologado_To"), "."));
			AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
			AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
			// The grid state structure is filled in place from the next sequential value, like the
			// column selector above.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
			AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
			AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
			// The permission flags are read from the request like the other values and passed into
			// the refresh along with them.
			AV154IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
			AV156IsAuthorized_Update = StringUtil.StrToBool( GetPar( "IsAuthorized_Update"));
			AV158IsAuthorized_Delete = StringUtil.StrToBool( GetPar( "IsAuthorized_Delete"));
			AV159IsAuthorized_OTC_RutCliente = StringUtil.StrToBool( GetPar( "IsAuthorized_OTC_RutCliente"));
			AV164IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
			// The call is switched to asynchronous mode and checked only after every value has
			// been read, so a rejected refresh leaves the variables set but runs no query and
			// writes no response.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// The argument order here must match the parameter order of gxgrGrid_refresh exactly.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV177VELRANEXGrupoID1, AV19OTC_RutCliente1, AV165OTC_VELRANEXCodigo1, AV166OTC_Agente1, AV167OTC_VELRANEXNombre1, AV168OTC_NumeroBoleta1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV178VELRANEXGrupoID2, AV23OTC_RutCliente2, AV169OTC_VELRANEXCodigo2, AV170OTC_Agente2, AV171OTC_VELRANEXNombre2, AV172OTC_NumeroBoleta2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV179VELRANEXGrupoID3, AV27OTC_RutCliente3, AV173OTC_VELRANEXCodigo3, AV174OTC_Agente3, AV175OTC_VELRANEXNombre3, AV176OTC_NumeroBoleta3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV186Pgmname, AV180TFCCSGrupoID, AV181TFCCSGrupoID_Sel, AV40TFOTC_VELRANEXCodigo, AV41TFOTC_VELRANEXCodigo_To, AV42TFOTC_Agente, AV43TFOTC_Agente_To, AV44TFOTC_TipoDocto, AV45TFOTC_TipoDocto_Sel, AV46TFOTC_NumeroBoleta, AV47TFOTC_NumeroBoleta_Sel, AV48TFOTC_RutCliente, AV49TFOTC_RutCliente_Sel, AV50TFOTC_VELRANEXNombre, AV51TFOTC_VELRANEXNombre_Sel, AV52TFOTC_VELRANEXEmpresa, AV53TFOTC_VELRANEXEmpresa_Sel, AV54TFOTC_Nombres, AV55TFOTC_Nombres_Sel, AV56TFOTC_ClienteNORA, AV57TFOTC_ClienteNORA_Sel, AV58TFOTC_Apellidos, AV59TFOTC_Apellidos_Sel, AV60TFOTC_NombreEmpresa, AV61TFOTC_NombreEmpresa_Sel, AV62TFOTC_GiroEmpresa, AV63TFOTC_GiroEmpresa_Sel, AV64TFOTC_CorreoCliente, AV65TFOTC_CorreoCliente_Sel, AV66TFOTC_TelefonoFijoCliente, AV67TFOTC_TelefonoFijoCliente_Sel, AV68TFOTC_TelefonoCelularCliente, AV69TFOTC_TelefonoCelularCliente_Sel, AV70TFOTC_DireccionCompletaCliente, AV71TFOTC_DireccionCompletaCliente_Sel, AV72TFOTC_TratamientoCliente, AV73TFOTC_TratamientoCliente_Sel, AV74TFOTC_ComunaCliente, AV75TFOTC_ComunaCliente_Sel, AV76TFOTC_CiudadCliente, AV77TFOTC_CiudadCliente_Sel, AV78TFOTC_VIN, AV79TFOTC_VIN_Sel, AV80TFOTC_Patente, AV81TFOTC_Patente_Sel, AV82TFOTC_Kilometraje, AV83TFOTC_Kilometraje_To, AV86TFOTC_CodigoMarca, AV87TFOTC_CodigoMarca_Sel, AV84TFOTC_AnoAaK, AV85TFOTC_AnoAaK_To, AV88TFOTC_CodigoModelo, AV89TFOTC_CodigoModelo_Sel, AV90TFOTC_Version, AV91TFOTC_Version_Sel, AV92TFOTC_FechaCreacion, AV93TFOTC_FechaCreacion_To, AV97TFOTC_TotalInsumosPanol, AV98TFOTC_TotalInsumosPanol_To, AV99TFOTC_SIICodigo, AV100TFOTC_SIICodigo_To, AV101TFOTC_SIIFolio, AV102TFOTC_SIIFolio_To, AV103TFOTC_SIIFecha, AV104TFOTC_SIIFecha_To, AV108TFOTC_OT_Tipo, AV109TFOTC_OT_Tipo_Sel, AV110TFOTC_OTDestinosID, AV111TFOTC_OTDestinosID_To, AV112TFOTC_OT_NombreAsesor, AV113TFOTC_OT_NombreAsesor_Sel, AV114TFOTC_OT_NombreTecnico, AV115TFOTC_OT_NombreTecnico_Sel, AV116TFOTC_OT_FechaCierre, AV117TFOTC_OT_FechaCierre_To, AV121TFOTC_TotalManoObra, AV122TFOTC_TotalManoObra_To, AV123TFOTC_TotalRepuesto, AV124TFOTC_TotalRepuesto_To, AV125TFOTC_TotalLubricante, AV126TFOTC_TotalLubricante_To, AV127TFOTC_TotalAdicional, AV128TFOTC_TotalAdicional_To, AV129TFOTC_TotalDescuento, AV130TFOTC_TotalDescuento_To, AV131TFOTC_TotalNeto, AV132TFOTC_TotalNeto_To, AV133TFOTC_TotalBruto, AV134TFOTC_TotalBruto_To, AV135TFOTC_UploadFecha, AV136TFOTC_UploadFecha_To, AV140TFOTC_UploadHora, AV141TFOTC_UploadHora_Sel, AV142TFOTC_SeccionBase, AV143TFOTC_SeccionBase_Sel, AV144TFOTC_TipoFacturacion, AV145TFOTC_TipoFacturacion_Sel, AV182TFOTC_Homologado, AV183TFOTC_Homologado_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV154IsAuthorized_Display, AV156IsAuthorized_Update, AV158IsAuthorized_Delete, AV159IsAuthorized_OTC_RutCliente, AV164IsAuthorized_Insert) ;
			// The refresh result reaches the client as the context's JSON response added to the
			// output.
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Forces integrated security checks on for this page whatever the global settings.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}
		/// <summary>
		/// High level means the caller must hold the specific execute permission, not just be
		/// logged in.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}
		}
		/// <summary>
		/// Permission name checked before the page is allowed to run.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get {
				return "otcerradasww_Execute" ;
			}
		}
		/// <summary>
		/// Execute web request.
		/// </summary>
		public override void webExecute( )
		{
			// Object creation and initialization run only on the first request for this instance;
			// later requests reuse the combos and initial values.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
				// The master page gets a new context that shares this page's handle, data stores
				// and HTTP context, so both work on the same request and connections.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// Registers this page as the master page's content area; the master page's
				// webExecute then drives the page's own events.
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// Only an error-free asynchronous request gets a direct reply here: the JSON
				// response, or the headers plus a redirect and the queued client commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
			// Cleanup runs for every request, including those rejected in INITWEB.
			cleanup();
		}

		/// <summary>
		/// Runs the page's start phase; PA922 always runs, while START922 runs only for a normal,
		/// error-free request.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA922( ) ;
			// Gives 1 for an asynchronous call and 0 otherwise; the same value is returned to the
			// caller.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START922( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the standard HTML head using the form's meta and http-equiv collections.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}
	}
}
