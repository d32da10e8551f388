/*
 * Serves a secured web page whose grid (the "Grid" control, row indexes kept in the *_325 fields)
 * is filtered by up to three dynamic filter rows, per-column filters (the TF* values), ordering
 * and a saved grid state. webExecute drives each request. It creates the controls once, then
 * INITWEB reads the first request parameter and either answers an Ajax call directly (dynamic
 * call, new grid row, grid refresh) or falls through to a full render. A full render loads the
 * master page by name and lets it run this data area, then writes JSON or a redirect. Either
 * constructor binds the same five named data stores from the context that the page runs under.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Server.HttpRequestExtensions;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Drawing.Printing;
using System.Net.Security;
using System.Resources;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class cro_otww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Current grid row index as a number; the two string forms below start in step with it (1
		/// and "0001"), and gxnrGrid_newrow_invoke overwrites the number and the first string form
		/// from the request.
		/// </summary>
		private int nGXsfl_325_idx=1;
		private string sGXsfl_325_idx="0001";
		private string sGXsfl_325_fel_idx="0001";
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool bGXsfl_325_Refreshing=false;
		/// <summary>
		/// Used when the page is the entry point: it builds a fresh context, loads its data stores,
		/// marks itself as main and sets the "WorkWithPlusTheme" theme before binding the five
		/// stores.
		/// </summary>
		public cro_otww()
		{
			context = new GxContext( );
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
		/// Used when another object hosts the page: it reuses the caller's context, so it neither
		/// reloads data stores nor sets a theme, and it marks itself as not main.
		/// </summary>
		public cro_otww( IGxContext context )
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
		/// Public entry that runs the page non-statically through ExecutePrivate.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		void ExecutePrivate( )
		{
			// Cleared before webExecute so the request is processed as a live page.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the six combo boxes for the three selector/operator pairs;
		/// gxgrGrid_refresh_invoke fills them with FromJSonString, so this must run first, which
		/// webExecute ensures on the first call.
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
		/// Decodes the first request parameter and routes the request; each early return leaves the
		/// response to the handler it called or marks the request as failed through GxWebError.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Routing only happens when no parameters have been consumed yet.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept because DecryptAjaxCall replaces gxfirstwebparm, and the
				// non-Ajax branch below needs the original back.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
				// JS output is switched off for SPA requests here and switched back on at the end
				// only if it was on at the start; the early returns skip that restore.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// "dyncall": switch to Ajax call mode, validate, and hand the next parameter to
				// dyncall, which produces the whole answer.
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
				else
				{
					// Grid-only Ajax requests are answered by their own handlers, which do their
					// own validation.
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
					// Any other first parameter is an ordinary page request, validated with false
					// instead of true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1 ;
						return  ;
					}
					// Restores the undecrypted value, so later code sees the parameter as it
					// arrived.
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
			// Reached on every request that did not return early, including when parameters were
			// already read.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Answers a request for a new grid row: reads the row count and the row index (numeric and
		/// string form) by name, then validates before building the row.
		/// </summary>
		protected void gxnrGrid_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as the decimal separator, e.g. "12" gives 12 before
			// the cast to int.
			nRC_GXsfl_325 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_325"), "."));
			nGXsfl_325_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_325_idx"), "."));
			sGXsfl_325_idx = GetPar( "sGXsfl_325_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			// Runs only after validation succeeded; on failure GxWebError is 1 and nothing is
			// rendered.
			gxnrGrid_newrow( ) ;
		}

		/// <summary>
		/// Answers a grid refresh by rebuilding every filter, order and state value from the
		/// request and passing them all to gxgrGrid_refresh. Values come in two ways: GetPar reads
		/// by name, GetNextPar takes the next positional parameter. So the positional reads (six
		/// combo states and two hidden structures) must stay in this relative order.
		/// </summary>
		protected void gxgrGrid_refresh_invoke( )
		{
			subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
			// The combo's own state comes from the positional JSON, while the selected value is
			// read separately by name on the next line.
			cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
			AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
			cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
			// Operators arrive as text and are parsed with "." as the separator, then cast to
			// short, e.g. "2" becomes 2.
			AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
			AV62CRO_VELRANEX1 = GetPar( "CRO_VELRANEX1");
			AV63CRO_NumOT1 = GetPar( "CRO_NumOT1");
			AV64CRO_TipoOT1 = GetPar( "CRO_TipoOT1");
			AV19CRO_Cliente1 = GetPar( "CRO_Cliente1");
			AV65CRO_Patente1 = GetPar( "CRO_Patente1");
			AV66CRO_MarcaComp1 = GetPar( "CRO_MarcaComp1");
			AV67CRO_ModeloCod1 = GetPar( "CRO_ModeloCod1");
			AV68CRO_TotalREB1 = GetPar( "CRO_TotalREB1");
			AV69CRO_TotalREN1 = GetPar( "CRO_TotalREN1");
			AV70CRO_FolioInterno1 = GetPar( "CRO_FolioInterno1");
			// Homologado filters are numeric, unlike the other CRO_* filters of the row, which
			// stay strings.
			AV71CRO_Homologado1 = (short)(NumberUtil.Val( GetPar( "CRO_Homologado1"), "."));
			AV75CRO_CargaHora1 = GetPar( "CRO_CargaHora1");
			AV72CRO_CargaUsuario1 = GetPar( "CRO_CargaUsuario1");
			cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
			AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
			cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
			AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
			AV76CRO_VELRANEX2 = GetPar( "CRO_VELRANEX2");
			AV77CRO_NumOT2 = GetPar( "CRO_NumOT2");
			AV78CRO_TipoOT2 = GetPar( "CRO_TipoOT2");
			AV23CRO_Cliente2 = GetPar( "CRO_Cliente2");
			AV79CRO_Patente2 = GetPar( "CRO_Patente2");
			AV80CRO_MarcaComp2 = GetPar( "CRO_MarcaComp2");
			AV81CRO_ModeloCod2 = GetPar( "CRO_ModeloCod2");
			AV82CRO_TotalREB2 = GetPar( "CRO_TotalREB2");
			AV83CRO_TotalREN2 = GetPar( "CRO_TotalREN2");
			AV84CRO_FolioInterno2 = GetPar( "CRO_FolioInterno2");
			AV85CRO_Homologado2 = (short)(NumberUtil.Val( GetPar( "CRO_Homologado2"), "."));
			AV89CRO_CargaHora2 = GetPar( "CRO_CargaHora2");
			AV86CRO_CargaUsuario2 = GetPar( "CRO_CargaUsuario2");
			cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
			AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
			cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
			AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
			AV90CRO_VELRANEX3 = GetPar( "CRO_VELRANEX3");
			AV91CRO_NumOT3 = GetPar( "CRO_NumOT3");
			AV92CRO_TipoOT3 = GetPar( "CRO_TipoOT3");
			AV27CRO_Cliente3 = GetPar( "CRO_Cliente3");
			AV93CRO_Patente3 = GetPar( "CRO_Patente3");
			AV94CRO_MarcaComp3 = GetPar( "CRO_MarcaComp3");
			AV95CRO_ModeloCod3 = GetPar( "CRO_ModeloCod3");
			AV96CRO_TotalREB3 = GetPar( "CRO_TotalREB3");
			AV97CRO_TotalREN3 = GetPar( "CRO_TotalREN3");
			AV98CRO_FolioInterno3 = GetPar( "CRO_FolioInterno3");
			AV99CRO_Homologado3 = (short)(NumberUtil.Val( GetPar( "CRO_Homologado3"), "."));
			AV103CRO_CargaHora3 = GetPar( "CRO_CargaHora3");
			AV100CRO_CargaUsuario3 = GetPar( "CRO_CargaUsuario3");
			// Dates in the three filter rows are parsed with the context's locale utilities; the
			// matching _To upper bounds are read further down.
			AV161CRO_FechaDev1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaDev1"));
			AV170CRO_FechaFact1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFact1"));
			AV172CRO_FechaFactGar1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFactGar1"));
			AV174CRO_FechaGdd1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaGdd1"));
			AV176CRO_FechaOrden1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaOrden1"));
			AV73CRO_CargaFecha1 = context.localUtil.ParseDateParm( GetPar( "CRO_CargaFecha1"));
			AV163CRO_FechaDev2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaDev2"));
			AV178CRO_FechaFact2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFact2"));
			AV180CRO_FechaFactGar2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFactGar2"));
			AV182CRO_FechaGdd2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaGdd2"));
			AV184CRO_FechaOrden2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaOrden2"));
			AV87CRO_CargaFecha2 = context.localUtil.ParseDateParm( GetPar( "CRO_CargaFecha2"));
			AV165CRO_FechaDev3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaDev3"));
			AV186CRO_FechaFact3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFact3"));
			AV188CRO_FechaFactGar3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFactGar3"));
			AV190CRO_FechaGdd3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaGdd3"));
			AV192CRO_FechaOrden3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaOrden3"));
			AV101CRO_CargaFecha3 = context.localUtil.ParseDateParm( GetPar( "CRO_CargaFecha3"));
			// From/to pair of the numeric column filter on Homologado.
			AV125TFCRO_Homologado = (short)(NumberUtil.Val( GetPar( "TFCRO_Homologado"), "."));
			AV126TFCRO_Homologado_To = (short)(NumberUtil.Val( GetPar( "TFCRO_Homologado_To"), "."));
			// Step value of the manage-filters flow.
			AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
			// Rows 2 and 3 can be switched on or off; row 1 has no such flag.
			AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
			AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
			// Fills the columns selector structure from the next positional parameter.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
			AV208Pgmname = GetPar( "Pgmname");
			// Upper bounds of the date ranges of the three dynamic filter rows, in the same order
			// as their lower bounds above.
			AV162CRO_FechaDev_To1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaDev_To1"));
			AV171CRO_FechaFact_To1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFact_To1"));
			AV173CRO_FechaFactGar_To1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFactGar_To1"));
			AV175CRO_FechaGdd_To1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaGdd_To1"));
			AV177CRO_FechaOrden_To1 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaOrden_To1"));
			AV74CRO_CargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "CRO_CargaFecha_To1"));
			AV164CRO_FechaDev_To2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaDev_To2"));
			AV179CRO_FechaFact_To2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFact_To2"));
			AV181CRO_FechaFactGar_To2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFactGar_To2"));
			AV183CRO_FechaGdd_To2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaGdd_To2"));
			AV185CRO_FechaOrden_To2 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaOrden_To2"));
			AV88CRO_CargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "CRO_CargaFecha_To2"));
			AV166CRO_FechaDev_To3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaDev_To3"));
			AV187CRO_FechaFact_To3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFact_To3"));
			AV189CRO_FechaFactGar_To3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaFactGar_To3"));
			AV191CRO_FechaGdd_To3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaGdd_To3"));
			AV193CRO_FechaOrden_To3 = context.localUtil.ParseDateParm( GetPar( "CRO_FechaOrden_To3"));
			AV102CRO_CargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "CRO_CargaFecha_To3"));
			// Each text column filter comes as a pair: the typed value and a _Sel value.
			AV40TFCRO_VELRANEX = GetPar( "TFCRO_VELRANEX");
			AV41TFCRO_VELRANEX_Sel = GetPar( "TFCRO_VELRANEX_Sel");
			AV107TFCRO_NumOT = GetPar( "TFCRO_NumOT");
			AV108TFCRO_NumOT_Sel = GetPar( "TFCRO_NumOT_Sel");
			AV109TFCRO_TipoOT = GetPar( "TFCRO_TipoOT");
			AV110TFCRO_TipoOT_Sel = GetPar( "TFCRO_TipoOT_Sel");
			AV111TFCRO_Cliente = GetPar( "TFCRO_Cliente");
			AV112TFCRO_Cliente_Sel = GetPar( "TFCRO_Cliente_Sel");
			AV113TFCRO_Patente = GetPar( "TFCRO_Patente");
			AV114TFCRO_Patente_Sel = GetPar( "TFCRO_Patente_Sel");
			AV115TFCRO_MarcaComp = GetPar( "TFCRO_MarcaComp");
			AV116TFCRO_MarcaComp_Sel = GetPar( "TFCRO_MarcaComp_Sel");
			AV117TFCRO_ModeloCod = GetPar( "TFCRO_ModeloCod");
			AV118TFCRO_ModeloCod_Sel = GetPar( "TFCRO_ModeloCod_Sel");
			AV119TFCRO_TotalREB = GetPar( "TFCRO_TotalREB");
			AV120TFCRO_TotalREB_Sel = GetPar( "TFCRO_TotalREB_Sel");
			AV121TFCRO_TotalREN = GetPar( "TFCRO_TotalREN");
			AV122TFCRO_TotalREN_Sel = GetPar( "TFCRO_TotalREN_Sel");
			AV123TFCRO_FolioInterno = GetPar( "TFCRO_FolioInterno");
			AV124TFCRO_FolioInterno_Sel = GetPar( "TFCRO_FolioInterno_Sel");
			// Date column filters come as from/to pairs, while CargaHora and CargaUsuario use the
			// text pair form.
			AV136TFCRO_FechaDev = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaDev"));
			AV137TFCRO_FechaDev_To = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaDev_To"));
			AV141TFCRO_FechaFact = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaFact"));
			AV142TFCRO_FechaFact_To = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaFact_To"));
			AV146TFCRO_FechaFactGar = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaFactGar"));
			AV147TFCRO_FechaFactGar_To = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaFactGar_To"));
			AV151TFCRO_FechaGdd = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaGdd"));
			AV152TFCRO_FechaGdd_To = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaGdd_To"));
			AV156TFCRO_FechaOrden = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaOrden"));
			AV157TFCRO_FechaOrden_To = context.localUtil.ParseDateParm( GetPar( "TFCRO_FechaOrden_To"));
			AV129TFCRO_CargaFecha = context.localUtil.ParseDateParm( GetPar( "TFCRO_CargaFecha"));
			AV130TFCRO_CargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFCRO_CargaFecha_To"));
			AV134TFCRO_CargaHora = GetPar( "TFCRO_CargaHora");
			AV135TFCRO_CargaHora_Sel = GetPar( "TFCRO_CargaHora_Sel");
			AV127TFCRO_CargaUsuario = GetPar( "TFCRO_CargaUsuario");
			AV128TFCRO_CargaUsuario_Sel = GetPar( "TFCRO_CargaUsuario_Sel");
			// Ordering column number and a descending flag parsed by StrToBool.
			AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
			AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
			// Grid state structure, the last positional read of this method.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
			AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
			AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
			AV61IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
			// Gx_date is taken from the request rather than computed here.
			Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
			AV58IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
			// Validation runs only after all parameters are read; if it fails, GxWebError is set
			// and neither the refresh nor any JSON output happens.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			// Arguments are positional and must stay in the exact order of gxgrGrid_refresh's
			// parameter list; a swap of two same-typed values (for example two strings) would
			// still compile.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
			// The refresh result is returned as the context's JSON response.
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Turns on the framework's integrated security for this page.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Highest level of integrated security.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		/// <summary>
		/// Fixed permission name "cro_otww_Execute" given to the base class.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "cro_otww_Execute";
			}
		}

		/// <summary>
		/// Per-request driver: controls are created and initialized only while initialized is 0.
		/// INITWEB may already have answered an Ajax call, so the full render runs only outside
		/// Ajax call mode. cleanup runs on every path, including after errors.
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
				// The master page is loaded by name and given this data area; its webExecute
				// performs the render.
				MasterPageObj = ClassLoader.GetInstance( "wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {context} ) as GXMasterPage;
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page ran, an Ajax request with no error is answered here either
				// with JSON or, when a redirect is pending, with headers, the redirect and the
				// dispatched Ajax commands.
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
						// Output is disabled before the redirect so no page body is written to the
						// Ajax response.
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
		/// PA6N2 always runs; START6N2 runs only for a non-Ajax request with no error. The returned
		/// flag is 1 for Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA6N2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START6N2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the HTML headers from the form's meta data; webExecute calls it on the redirect
		/// path just before context.Redirect.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}
	}
}
