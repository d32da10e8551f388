/*
 * Serves a web page that shows a grid with up to three dynamic filter rows, per-column filters,
 * sorting and saved grid state, running under integrated security at the object level. INITWEB
 * reads the first request parameter and decrypts it. It then routes the request by that value:
 * dynamic calls, Ajax events, a new grid row or a grid refresh, with anything else checked as an
 * ordinary request. The grid-refresh path reads a long, fixed-order list of named and positional
 * parameters into page fields, hands them all to gxgrGrid_refresh, and appends the JSON response.
 * Both constructors bind the same five data stores from the context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Row index for grid 364, starting at 1; gxnrGrid_newrow_invoke overwrites it with the
		/// value sent by the client.
		/// </summary>
		private int nGXsfl_364_idx = 1;
		/// <summary>
		/// String form of the row index, kept alongside the number; the initial value "0001" shows
		/// four zero-padded digits, and gxnrGrid_newrow_invoke takes the client's string as is,
		/// without formatting it again.
		/// </summary>
		private string sGXsfl_364_idx = "0001";
		/// <summary>
		/// Companion string index for the same grid, given the same four-digit initial value.
		/// </summary>
		private string sGXsfl_364_fel_idx = "0001";
		/// <summary>
		/// Marks whether grid 364 is being refreshed; it starts false and is not changed in the
		/// methods here.
		/// </summary>
		private bool bGXsfl_364_Refreshing = false;

		/// <summary>
		/// Top-level constructor: it builds its own context, so IsMain is true and the default
		/// theme is set here.
		/// </summary>
		public garnerendetalleww( )
		{
			// The new context is cast to IGxContext before it is stored; the data stores must be
			// loaded into it before any GetDataStore lookup below.
			context = ((GeneXus.Application.IGxContext)(new GxContext( )));
			// Must run before the GetDataStore calls, otherwise the five lookups would find no
			// stores registered in a fresh context.
			DataStoreUtil.LoadDataStores((IGxContext)context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The theme is set only in this constructor; a page built on a caller's context keeps
			// that caller's theme.
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor used when another object already owns the context: IsMain is false and
		/// neither LoadDataStores nor SetDefaultTheme is called, so the caller's context must
		/// already hold the five named stores.
		/// </summary>
		public garnerendetalleww( IGxContext context )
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
		/// Public entry point that runs the page through the web pipeline via executePrivate.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			// Clears isStatic before webExecute, so this run is handled as a normal request.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the three selector/operator combobox pairs, one pair per dynamic filter row;
		/// gxgrGrid_refresh_invoke restores their state with FromJSonString, so they must exist
		/// before it runs.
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
		/// Request setup: initializes properties, then, on the first pass only, classifies the
		/// request by its first parameter and may answer it at once and return.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// nGotPars == 0 means no parameters have been consumed yet, so the dispatch below runs
			// only once per request.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is saved because decryption replaces it, and an ordinary request
				// needs the undecrypted form back.
				gxfirstwebparm_bkp = gxfirstwebparm ;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
				// Records whether JavaScript output was on before it is turned off for SPA
				// requests, so it can be turned back on afterwards.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// Dynamic call: Ajax call mode is set and the call validated, then the next
				// parameter goes to dyncall and setup stops; a failed check sets GxWebError to 1
				// instead.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					this.setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Ajax event: after validation, the next parameter replaces the marker in
					// gxfirstwebparm and setup continues, instead of returning.
					this.setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Full Ajax event: validated like the event case, but without switching to
					// event mode before reading the next parameter.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
				{
					// New grid row: the invoke method reads its own parameters and does its own
					// validation, so setup returns straight after it.
					gxnrGrid_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
				{
					// Grid refresh: handled fully by the invoke method, which writes the JSON
					// response, so setup returns.
					gxgrGrid_refresh_invoke( ) ;
					return  ;
				}
				else if ( ! IsValidAjaxCall( false) )
				{
					// Any other first parameter must pass the non-Ajax validity check; on failure
					// the error flag is set and setup stops.
					GxWebError = 1 ;
					return  ;
				}
				else
				{
					// Ordinary request: the saved, undecrypted first parameter is restored.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// JavaScript output is re-enabled only when it was on at the start and this is an
				// SPA request, which reverses the earlier disable.
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// When the client has no local storage, the current URL is pushed onto the context, so
			// navigation back can still find this page.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Answers a new-row request for grid 364: reads the row count and the row index in numeric
		/// and string form, validates the call, then builds the row with gxnrGrid_newrow.
		/// </summary>
		protected void gxnrGrid_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as the decimal separator and the cast to int
			// truncates, so "12" gives 12 and "12.7" gives 12.
			nRC_GXsfl_364 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_364"), "."));
			nGXsfl_364_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_364_idx"), "."));
			sGXsfl_364_idx = GetPar( "sGXsfl_364_idx");
			setAjaxCallMode();
			// Validation comes after the parameters are read; on failure the row fields have
			// already been overwritten, but no row is built.
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGrid_newrow( ) ;
		}

		protected void gxgrGrid_refresh_invoke( )
		{
			// Answers a grid refresh. Parameters are read in a fixed order because each GetNextPar
			// takes the next positional value, interleaved with named GetPar reads; moving one
			// read shifts every later positional value onto the wrong field.
			subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
			((GXWebControl)cmbavDynamicfiltersselector1).FromJSonString( GetNextPar( ));
			// The combobox state for filter row 1 was read just before from the next positional
			// parameter; the selected value itself comes from the named parameter.
			AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
			((GXWebControl)cmbavDynamicfiltersoperator1).FromJSonString( GetNextPar( ));
			// Operators arrive as numbers and are narrowed to short.
			AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
			AV19VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
			AV20VELRANEXCodigo1 = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo1"), "."));
			AV21INT_Agente1 = (int)(NumberUtil.Val( GetPar( "INT_Agente1"), "."));
			AV76INT_TipoDocto1 = GetPar( "INT_TipoDocto1");
			AV73INT_Numero1 = GetPar( "INT_Numero1");
			AV77INT_Rut1 = GetPar( "INT_Rut1");
			AV78INT_VELRANEXNombre1 = GetPar( "INT_VELRANEXNombre1");
			AV79INT_VELRANEXEmpresa1 = GetPar( "INT_VELRANEXEmpresa1");
			AV80INT_Nombres1 = GetPar( "INT_Nombres1");
			AV81INT_ClienteNORA1 = GetPar( "INT_ClienteNORA1");
			AV82INT_Apellidos1 = GetPar( "INT_Apellidos1");
			AV83INT_NombreEmpresa1 = GetPar( "INT_NombreEmpresa1");
			AV84INT_ALL_Linea1 = (short)(NumberUtil.Val( GetPar( "INT_ALL_Linea1"), "."));
			AV85INT_ALL_Codigo1 = GetPar( "INT_ALL_Codigo1");
			AV86INT_ALL_Descripcion1 = GetPar( "INT_ALL_Descripcion1");
			// Quantity, price, discount and total values keep the NumberUtil.Val result uncast, so
			// fractional parts are kept, unlike the int and short fields.
			AV87INT_ALL_Cantidad1 = NumberUtil.Val( GetPar( "INT_ALL_Cantidad1"), ".");
			AV88INT_ALL_Precio1 = NumberUtil.Val( GetPar( "INT_ALL_Precio1"), ".");
			AV89INT_ALL_Descuento1 = NumberUtil.Val( GetPar( "INT_ALL_Descuento1"), ".");
			AV90INT_ALL_Total1 = NumberUtil.Val( GetPar( "INT_ALL_Total1"), ".");
			AV91INT_ALL_TipoRepuesto1 = GetPar( "INT_ALL_TipoRepuesto1");
			AV92INT_ALL_Servicio1 = GetPar( "INT_ALL_Servicio1");
			AV93INT_ALL_Asesor1 = GetPar( "INT_ALL_Asesor1");
			AV94INT_ALL_Mecanico1 = GetPar( "INT_ALL_Mecanico1");
			AV199INT_UploadHora1 = GetPar( "INT_UploadHora1");
			((GXWebControl)cmbavDynamicfiltersselector2).FromJSonString( GetNextPar( ));
			// Filter row 2 repeats the row 1 pattern exactly: combobox state read positionally,
			// then the named selector, operator and field values.
			AV25DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
			((GXWebControl)cmbavDynamicfiltersoperator2).FromJSonString( GetNextPar( ));
			AV26DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
			AV27VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
			AV28VELRANEXCodigo2 = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo2"), "."));
			AV29INT_Agente2 = (int)(NumberUtil.Val( GetPar( "INT_Agente2"), "."));
			AV95INT_TipoDocto2 = GetPar( "INT_TipoDocto2");
			AV74INT_Numero2 = GetPar( "INT_Numero2");
			AV96INT_Rut2 = GetPar( "INT_Rut2");
			AV97INT_VELRANEXNombre2 = GetPar( "INT_VELRANEXNombre2");
			AV98INT_VELRANEXEmpresa2 = GetPar( "INT_VELRANEXEmpresa2");
			AV99INT_Nombres2 = GetPar( "INT_Nombres2");
			AV100INT_ClienteNORA2 = GetPar( "INT_ClienteNORA2");
			AV101INT_Apellidos2 = GetPar( "INT_Apellidos2");
			AV102INT_NombreEmpresa2 = GetPar( "INT_NombreEmpresa2");
			AV103INT_ALL_Linea2 = (short)(NumberUtil.Val( GetPar( "INT_ALL_Linea2"), "."));
			AV104INT_ALL_Codigo2 = GetPar( "INT_ALL_Codigo2");
			AV105INT_ALL_Descripcion2 = GetPar( "INT_ALL_Descripcion2");
			AV106INT_ALL_Cantidad2 = NumberUtil.Val( GetPar( "INT_ALL_Cantidad2"), ".");
			AV107INT_ALL_Precio2 = NumberUtil.Val( GetPar( "INT_ALL_Precio2"), ".");
			AV108INT_ALL_Descuento2 = NumberUtil.Val( GetPar( "INT_ALL_Descuento2"), ".");
			AV109INT_ALL_Total2 = NumberUtil.Val( GetPar( "INT_ALL_Total2"), ".");
			AV110INT_ALL_TipoRepuesto2 = GetPar( "INT_ALL_TipoRepuesto2");
			AV111INT_ALL_Servicio2 = GetPar( "INT_ALL_Servicio2");
			AV112INT_ALL_Asesor2 = GetPar( "INT_ALL_Asesor2");
			AV113INT_ALL_Mecanico2 = GetPar( "INT_ALL_Mecanico2");
			AV204INT_UploadHora2 = GetPar( "INT_UploadHora2");
			((GXWebControl)cmbavDynamicfiltersselector3).FromJSonString( GetNextPar( ));
			// Filter row 3 follows the same pattern, again reading its combobox state positionally
			// before its named values.
			AV33DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
			((GXWebControl)cmbavDynamicfiltersoperator3).FromJSonString( GetNextPar( ));
			AV34DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
			AV35VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
			AV36VELRANEXCodigo3 = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo3"), "."));
			AV37INT_Agente3 = (int)(NumberUtil.Val( GetPar( "INT_Agente3"), "."));
			AV114INT_TipoDocto3 = GetPar( "INT_TipoDocto3");
			AV75INT_Numero3 = GetPar( "INT_Numero3");
			AV115INT_Rut3 = GetPar( "INT_Rut3");
			AV116INT_VELRANEXNombre3 = GetPar( "INT_VELRANEXNombre3");
			AV117INT_VELRANEXEmpresa3 = GetPar( "INT_VELRANEXEmpresa3");
			AV118INT_Nombres3 = GetPar( "INT_Nombres3");
			AV119INT_ClienteNORA3 = GetPar( "INT_ClienteNORA3");
			AV120INT_Apellidos3 = GetPar( "INT_Apellidos3");
			AV121INT_NombreEmpresa3 = GetPar( "INT_NombreEmpresa3");
			AV122INT_ALL_Linea3 = (short)(NumberUtil.Val( GetPar( "INT_ALL_Linea3"), "."));
			AV123INT_ALL_Codigo3 = GetPar( "INT_ALL_Codigo3");
			AV124INT_ALL_Descripcion3 = GetPar( "INT_ALL_Descripcion3");
			AV125INT_ALL_Cantidad3 = NumberUtil.Val( GetPar( "INT_ALL_Cantidad3"), ".");
			AV126INT_ALL_Precio3 = NumberUtil.Val( GetPar( "INT_ALL_Precio3"), ".");
			AV127INT_ALL_Descuento3 = NumberUtil.Val( GetPar( "INT_ALL_Descuento3"), ".");
			AV128INT_ALL_Total3 = NumberUtil.Val( GetPar( "INT_ALL_Total3"), ".");
			AV129INT_ALL_TipoRepuesto3 = GetPar( "INT_ALL_TipoRepuesto3");
			AV130INT_ALL_Servicio3 = GetPar( "INT_ALL_Servicio3");
			AV131INT_ALL_Asesor3 = GetPar( "INT_ALL_Asesor3");
			AV132INT_ALL_Mecanico3 = GetPar( "INT_ALL_Mecanico3");
			AV209INT_UploadHora3 = GetPar( "INT_UploadHora3");
			// The date values for all three rows are read after the row 3 fields and parsed with
			// the context's local date parser, not with NumberUtil.
			AV195INT_FechaCreacion1 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion1"));
			AV22INT_OT_FechaCierre1 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre1"));
			AV197INT_UploadFecha1 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha1"));
			AV200INT_FechaCreacion2 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion2"));
			AV30INT_OT_FechaCierre2 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre2"));
			AV202INT_UploadFecha2 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha2"));
			AV205INT_FechaCreacion3 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion3"));
			AV38INT_OT_FechaCierre3 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre3"));
			AV207INT_UploadFecha3 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha3"));
			// The TF values come in pairs, either a value with a _Sel partner or a lower bound
			// with a _To partner.
			AV133TFtbCountry = GetPar( "TFtbCountry");
			AV134TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
			AV51ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
			// Only rows 2 and 3 carry an enabled flag; StrToBool turns the text into a boolean.
			AV24DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
			AV32DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
			// The columns selector is filled from the next positional parameter as a hidden
			// structured value, which is why it sits at this fixed point in the read order.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV46ColumnsSelector);
			// The program name is taken from the request rather than set locally.
			AV218Pgmname = GetPar( "Pgmname");
			// The _To dates give the upper end of each row's date range; the lower ends were read
			// above.
			AV196INT_FechaCreacion_To1 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion_To1"));
			AV23INT_OT_FechaCierre_To1 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre_To1"));
			AV198INT_UploadFecha_To1 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha_To1"));
			AV201INT_FechaCreacion_To2 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion_To2"));
			AV31INT_OT_FechaCierre_To2 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre_To2"));
			AV203INT_UploadFecha_To2 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha_To2"));
			AV206INT_FechaCreacion_To3 = context.localUtil.ParseDateParm( GetPar( "INT_FechaCreacion_To3"));
			AV39INT_OT_FechaCierre_To3 = context.localUtil.ParseDateParm( GetPar( "INT_OT_FechaCierre_To3"));
			AV208INT_UploadFecha_To3 = context.localUtil.ParseDateParm( GetPar( "INT_UploadFecha_To3"));
			AV135TFCCSGrupoID = GetPar( "TFCCSGrupoID");
			AV136TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
			// Code and agent bounds come as int pairs, with a _To upper value for each.
			AV137TFCCSCodigo = (int)(NumberUtil.Val( GetPar( "TFCCSCodigo"), "."));
			AV138TFCCSCodigo_To = (int)(NumberUtil.Val( GetPar( "TFCCSCodigo_To"), "."));
			AV139TFINT_Agente = (int)(NumberUtil.Val( GetPar( "TFINT_Agente"), "."));
			AV140TFINT_Agente_To = (int)(NumberUtil.Val( GetPar( "TFINT_Agente_To"), "."));
			AV141TFINT_TipoDocto = GetPar( "TFINT_TipoDocto");
			AV142TFINT_TipoDocto_Sel = GetPar( "TFINT_TipoDocto_Sel");
			AV143TFINT_Numero = GetPar( "TFINT_Numero");
			AV144TFINT_Numero_Sel = GetPar( "TFINT_Numero_Sel");
			AV145TFINT_Rut = GetPar( "TFINT_Rut");
			AV146TFINT_Rut_Sel = GetPar( "TFINT_Rut_Sel");
			AV147TFINT_VELRANEXNombre = GetPar( "TFINT_VELRANEXNombre");
			AV148TFINT_VELRANEXNombre_Sel = GetPar( "TFINT_VELRANEXNombre_Sel");
			AV149TFINT_VELRANEXEmpresa = GetPar( "TFINT_VELRANEXEmpresa");
			AV150TFINT_VELRANEXEmpresa_Sel = GetPar( "TFINT_VELRANEXEmpresa_Sel");
			AV151TFINT_Nombres = GetPar( "TFINT_Nombres");
			AV152TFINT_Nombres_Sel = GetPar( "TFINT_Nombres_Sel");
			AV153TFINT_ClienteNORA = GetPar( "TFINT_ClienteNORA");
			AV154TFINT_ClienteNORA_Sel = GetPar( "TFINT_ClienteNORA_Sel");
			AV155TFINT_Apellidos = GetPar( "TFINT_Apellidos");
			AV156TFINT_Apellidos_Sel = GetPar( "TFINT_Apellidos_Sel");
			AV157TFINT_NombreEmpresa = GetPar( "TFINT_NombreEmpresa");
			AV158TFINT_NombreEmpresa_Sel = GetPar( "TFINT_NombreEmpresa_Sel");
			// Line number bounds are narrowed to short, unlike the int code and agent bounds.
			AV159TFINT_ALL_Linea = (short)(NumberUtil.Val( GetPar( "TFINT_ALL_Linea"), "."));
			AV160TFINT_ALL_Linea_To = (short)(NumberUtil.Val( GetPar( "TFINT_ALL_Linea_To"), "."));
			AV161TFINT_ALL_Codigo = GetPar( "TFINT_ALL_Codigo");
			AV162TFINT_ALL_Codigo_Sel = GetPar( "TFINT_ALL_Codigo_Sel");
			AV163TFINT_ALL_Descripcion = GetPar( "TFINT_ALL_Descripcion");
			AV164TFINT_ALL_Descripcion_Sel = GetPar( "TFINT_ALL_Descripcion_Sel");
			AV165TFINT_ALL_Cantidad = NumberUtil.Val( GetPar( "TFINT_ALL_Cantidad"), ".");
			AV166TFINT_ALL_Cantidad_To = NumberUtil.Val( GetPar( "TFINT_ALL_Cantidad_To"), ".");
			AV167TFINT_ALL_Precio = NumberUtil.Val( GetPar( "TFINT_ALL_Precio"), ".");
			AV168TFINT_ALL_Precio_To = NumberUtil.Val( GetPar( "TFINT_ALL_Precio_To"), ".");
			AV169TFINT_ALL_Descuento = NumberUtil.Val( GetPar( "TFINT_ALL_Descuento"), ".");
			AV170TFINT_ALL_Descuento_To = NumberUtil.Val( GetPar( "TFINT_ALL_Descuento_To"), ".");
			AV171TFINT_ALL_Total = NumberUtil.Val( GetPar( "TFINT_ALL_Total"), ".");
			AV172TFINT_ALL_Total_To = NumberUtil.Val( GetPar( "TFINT_ALL_Total_To"), ".");
			AV173TFINT_ALL_TipoRepuesto = GetPar( "TFINT_ALL_TipoRepuesto");
			AV174TFINT_ALL_TipoRepuesto_Sel = GetPar( "TFINT_ALL_TipoRepuesto_Sel");
			AV175TFINT_ALL_Servicio = GetPar( "TFINT_ALL_Servicio");
			AV176TFINT_ALL_Servicio_Sel = GetPar( "TFINT_ALL_Servicio_Sel");
			AV177TFINT_ALL_Asesor = GetPar( "TFINT_ALL_Asesor");
			AV178TFINT_ALL_Asesor_Sel = GetPar( "TFINT_ALL_Asesor_Sel");
			AV179TFINT_ALL_Mecanico = GetPar( "TFINT_ALL_Mecanico");
			AV180TFINT_ALL_Mecanico_Sel = GetPar( "TFINT_ALL_Mecanico_Sel");
			// Column date filters are parsed with the same local date parser as the row dates.
			AV183TFINT_FechaCreacion = context.localUtil.ParseDateParm( GetPar( "TFINT_FechaCreacion"));
			AV184TFINT_FechaCreacion_To = context.localUtil.ParseDateParm( GetPar( "TFINT_FechaCreacion_To"));
			AV52TFINT_OT_FechaCierre = context.localUtil.ParseDateParm( GetPar( "TFINT_OT_FechaCierre"));
			AV53TFINT_OT_FechaCierre_To = context.localUtil.ParseDateParm( GetPar( "TFINT_OT_FechaCierre_To"));
			AV188TFINT_UploadFecha = context.localUtil.ParseDateParm( GetPar( "TFINT_UploadFecha"));
			AV189TFINT_UploadFecha_To = context.localUtil.ParseDateParm( GetPar( "TFINT_UploadFecha_To"));
			AV193TFINT_UploadHora = GetPar( "TFINT_UploadHora");
			AV194TFINT_UploadHora_Sel = GetPar( "TFINT_UploadHora_Sel");
			// Sort column number and direction, parsed as short and boolean.
			AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
			AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
			// The saved grid state is restored from the next positional parameter, the second
			// positional structured value after the columns selector.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
			// These flags steer how the dynamic filter rows are handled during the refresh.
			AV41DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
			AV40DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
			AV63IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
			// The page date comes from the request and is parsed like the other dates.
			Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
			// Ajax call mode and validation come only after every parameter is read; a failed
			// check sets GxWebError to 1 and skips the refresh and the response.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			// Every value read above is passed positionally, so this argument list must match
			// gxgrGrid_refresh's parameter order exactly; a swapped pair of same-typed arguments
			// would still compile.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
			// The refresh result is sent back as the context's JSON response.
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Turns on integrated security for this page.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		/// <summary>
		/// Security is checked at the object level for this page.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityObject ;
			}
		}

		/// <summary>
		/// Permission name prefix used for the execute check at the object level.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get {
				return "garnerendetalleww_Execute" ;
			}
		}

	}

}
