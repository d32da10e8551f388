/*
 * Serves a work-with page that lists records in a grid with up to three dynamic filter rows,
 * per-column filters, ordering and a column selector. The constructors bind the named data stores,
 * and webExecute runs one-time setup before handing the request to INITWEB. INITWEB reads the
 * first request parameter and picks a route: a dynamic call, an Ajax event, a new grid row, a grid
 * refresh, or a full page render. For a grid refresh, gxgrGrid_refresh_invoke copies every filter,
 * ordering and authorization value from the request into fields and passes them on in one call.
 * The fields therefore hold the request's state between the parse step and the grid refresh.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.gamexampleworkwithplus_expenses;
using GeneXus.Programs.gamexample_workwithplus;
namespace GeneXus.Programs {
	public partial class otabiertasww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry constructor: it creates its own context, marks itself as the main
		/// object, loads the data stores and sets the theme before looking up the five named
		/// stores.
		/// </summary>
		public otabiertasww( )
		{
			context = new GxContext( );
			IsMain = true;
			// Must run before the GetDataStore lookups below, because those lookups read stores
			// from the freshly created context.
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Embedded constructor: it reuses the caller's context and sets IsMain to false. It
		/// neither loads data stores nor sets a theme, so it relies on the caller's context already
		/// holding the five named stores.
		/// </summary>
		public otabiertasww( IGxContext context )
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
		/// Public entry point. It only forwards to executePrivate, which marks the page as
		/// non-static and runs the full web request cycle.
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
		/// Builds the six combo boxes for the three dynamic filter rows (selector and operator per
		/// row). gxgrGrid_refresh_invoke fills them from the request, so they must exist before any
		/// parameter parsing.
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
		/// Routes the request on its first parameter. Property initialization always happens, but
		/// the dispatch runs only when nGotPars is zero. An invalid Ajax call sets GxWebError to 1
		/// and returns, which keeps webExecute from sending a JSON response.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept so that a plain page request can restore it after the
				// decrypt attempt below.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// JavaScript output is turned off during dispatch for SPA requests. It is turned
				// back on further down only if it was on before (toggleJsOutput).
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					// Dynamic calls need a valid Ajax call. Once dispatched, the method returns
					// right away and skips the URL push at the end.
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
					// Event mode, unlike call mode, still lets webExecute render through the
					// master page. The next parameter then becomes the working first parameter.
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
					// A full Ajax event only checks validity and moves to the next parameter. It
					// sets no mode here.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
				{
					// New-row requests are handled entirely in gxnrGrid_newrow_invoke and return
					// at once.
					gxnrGrid_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
				{
					// Grid refresh requests parse their parameters and write their own JSON
					// response, then return.
					gxgrGrid_refresh_invoke( ) ;
					return  ;
				}
				else
				{
					// Any other first parameter is treated as a plain page request. It is checked
					// with IsValidAjaxCall(false), and the undecrypted original value is restored.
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
			// The current URL is pushed on the server only when the client lacks local storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid row count and the current row index, in both numeric and string form,
		/// then validates the call before adding the row. On an invalid call the row is never
		/// built.
		/// </summary>
		protected void gxnrGrid_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as the decimal separator. The cast to int drops any
			// fraction, so "12.7" gives 12. A value outside the int range makes the decimal-to-int
			// cast throw OverflowException.
			nRC_GXsfl_206 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_206"), "."));
			nGXsfl_206_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_206_idx"), "."));
			sGXsfl_206_idx = GetPar( "sGXsfl_206_idx");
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
		/// Rebuilds the whole filter and ordering state from request parameters and then refreshes
		/// the grid with it. The combo boxes and both hidden structures are read with GetNextPar,
		/// which takes the next parameter in sequence. These reads must keep their relative order
		/// among themselves.
		/// </summary>
		protected void gxgrGrid_refresh_invoke( )
		{
			subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
			(cmbavDynamicfiltersselector1).FromJSonString( GetNextPar( ));
			AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
			(cmbavDynamicfiltersoperator1).FromJSonString( GetNextPar( ));
			// Operator values are cast to short. A fraction is truncated, as in "2.9" to 2, and a
			// number beyond the short range makes the cast throw.
			AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
			AV160VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
			AV20OTAgente1 = GetPar( "OTAgente1");
			AV19OTHDL1 = (int)(NumberUtil.Val( GetPar( "OTHDL1"), "."));
			AV21OTNumero1 = GetPar( "OTNumero1");
			AV24OTTipo1 = GetPar( "OTTipo1");
			AV25OTMarca1 = GetPar( "OTMarca1");
			AV26OTVIN1 = GetPar( "OTVIN1");
			AV27OTPatente1 = GetPar( "OTPatente1");
			AV140OTRutCliente1 = GetPar( "OTRutCliente1");
			AV141OTNombreCliente1 = GetPar( "OTNombreCliente1");
			(cmbavDynamicfiltersselector2).FromJSonString( GetNextPar( ));
			AV29DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
			(cmbavDynamicfiltersoperator2).FromJSonString( GetNextPar( ));
			AV30DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
			AV161VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
			AV32OTAgente2 = GetPar( "OTAgente2");
			AV31OTHDL2 = (int)(NumberUtil.Val( GetPar( "OTHDL2"), "."));
			AV33OTNumero2 = GetPar( "OTNumero2");
			AV36OTTipo2 = GetPar( "OTTipo2");
			AV37OTMarca2 = GetPar( "OTMarca2");
			AV38OTVIN2 = GetPar( "OTVIN2");
			AV39OTPatente2 = GetPar( "OTPatente2");
			AV142OTRutCliente2 = GetPar( "OTRutCliente2");
			AV143OTNombreCliente2 = GetPar( "OTNombreCliente2");
			(cmbavDynamicfiltersselector3).FromJSonString( GetNextPar( ));
			AV41DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
			(cmbavDynamicfiltersoperator3).FromJSonString( GetNextPar( ));
			AV42DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
			AV162VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
			AV44OTAgente3 = GetPar( "OTAgente3");
			AV43OTHDL3 = (int)(NumberUtil.Val( GetPar( "OTHDL3"), "."));
			AV45OTNumero3 = GetPar( "OTNumero3");
			AV48OTTipo3 = GetPar( "OTTipo3");
			AV49OTMarca3 = GetPar( "OTMarca3");
			AV50OTVIN3 = GetPar( "OTVIN3");
			AV51OTPatente3 = GetPar( "OTPatente3");
			AV144OTRutCliente3 = GetPar( "OTRutCliente3");
			AV145OTNombreCliente3 = GetPar( "OTNombreCliente3");
			// Date range bounds for each filter row are read separately from their "_To"
			// counterparts further down. Together they give each row a from/to pair.
			AV151OT_FechaCarga1 = context.localUtil.ParseDateParm( GetPar( "OT_FechaCarga1"));
			AV153OT_FechaCarga2 = context.localUtil.ParseDateParm( GetPar( "OT_FechaCarga2"));
			AV155OT_FechaCarga3 = context.localUtil.ParseDateParm( GetPar( "OT_FechaCarga3"));
			AV63ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
			AV28DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
			AV40DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
			// The column selector is read as a whole structure from the next sequential parameter.
			// The grid state further down is read the same way.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV58ColumnsSelector);
			AV167Pgmname = GetPar( "Pgmname");
			AV152OT_FechaCarga_To1 = context.localUtil.ParseDateParm( GetPar( "OT_FechaCarga_To1"));
			AV154OT_FechaCarga_To2 = context.localUtil.ParseDateParm( GetPar( "OT_FechaCarga_To2"));
			AV156OT_FechaCarga_To3 = context.localUtil.ParseDateParm( GetPar( "OT_FechaCarga_To3"));
			AV163TFCCSGrupoID = GetPar( "TFCCSGrupoID");
			AV164TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
			AV64TFOTHDL = (int)(NumberUtil.Val( GetPar( "TFOTHDL"), "."));
			AV65TFOTHDL_To = (int)(NumberUtil.Val( GetPar( "TFOTHDL_To"), "."));
			AV66TFOTAgente = GetPar( "TFOTAgente");
			AV67TFOTAgente_Sel = GetPar( "TFOTAgente_Sel");
			AV68TFOTNumero = GetPar( "TFOTNumero");
			AV69TFOTNumero_Sel = GetPar( "TFOTNumero_Sel");
			AV70TFOTFechaEnvio = context.localUtil.ParseDateParm( GetPar( "TFOTFechaEnvio"));
			AV71TFOTFechaEnvio_To = context.localUtil.ParseDateParm( GetPar( "TFOTFechaEnvio_To"));
			AV75TFOTFechaIngreso = context.localUtil.ParseDateParm( GetPar( "TFOTFechaIngreso"));
			AV76TFOTFechaIngreso_To = context.localUtil.ParseDateParm( GetPar( "TFOTFechaIngreso_To"));
			AV80TFOTNombreTaller = GetPar( "TFOTNombreTaller");
			AV81TFOTNombreTaller_Sel = GetPar( "TFOTNombreTaller_Sel");
			AV82TFOTMarca = GetPar( "TFOTMarca");
			AV83TFOTMarca_Sel = GetPar( "TFOTMarca_Sel");
			AV84TFOTVIN = GetPar( "TFOTVIN");
			AV85TFOTVIN_Sel = GetPar( "TFOTVIN_Sel");
			AV86TFOTPatente = GetPar( "TFOTPatente");
			AV87TFOTPatente_Sel = GetPar( "TFOTPatente_Sel");
			// The kilometer filter bounds are parsed as long, so values up to the long range
			// survive the cast.
			AV88TFOTKilometraje = (long)(NumberUtil.Val( GetPar( "TFOTKilometraje"), "."));
			AV89TFOTKilometraje_To = (long)(NumberUtil.Val( GetPar( "TFOTKilometraje_To"), "."));
			AV90TFOTTipo = GetPar( "TFOTTipo");
			AV91TFOTTipo_Sel = GetPar( "TFOTTipo_Sel");
			AV92TFOTRutCliente = GetPar( "TFOTRutCliente");
			AV93TFOTRutCliente_Sel = GetPar( "TFOTRutCliente_Sel");
			AV146TFOTNombreCliente = GetPar( "TFOTNombreCliente");
			AV147TFOTNombreCliente_Sel = GetPar( "TFOTNombreCliente_Sel");
			AV94TFOTNombreAsesor = GetPar( "TFOTNombreAsesor");
			AV95TFOTNombreAsesor_Sel = GetPar( "TFOTNombreAsesor_Sel");
			AV96TFOT_TGT_AaK = context.localUtil.ParseDateParm( GetPar( "TFOT_TGT_AaK"));
			AV97TFOT_TGT_AaK_To = context.localUtil.ParseDateParm( GetPar( "TFOT_TGT_AaK_To"));
			AV101TFOT_TGT_Motor = GetPar( "TFOT_TGT_Motor");
			AV102TFOT_TGT_Motor_Sel = GetPar( "TFOT_TGT_Motor_Sel");
			AV103TFOT_TGT_Modelo = GetPar( "TFOT_TGT_Modelo");
			AV104TFOT_TGT_Modelo_Sel = GetPar( "TFOT_TGT_Modelo_Sel");
			AV105TFOT_TGT_CodigoModelo = GetPar( "TFOT_TGT_CodigoModelo");
			AV106TFOT_TGT_CodigoModelo_Sel = GetPar( "TFOT_TGT_CodigoModelo_Sel");
			AV107TFOT_TGT_Color = GetPar( "TFOT_TGT_Color");
			AV108TFOT_TGT_Color_Sel = GetPar( "TFOT_TGT_Color_Sel");
			AV109TFOT_TGT_Comision = GetPar( "TFOT_TGT_Comision");
			AV110TFOT_TGT_Comision_Sel = GetPar( "TFOT_TGT_Comision_Sel");
			AV111TFOT_TGT_Grupo = GetPar( "TFOT_TGT_Grupo");
			AV112TFOT_TGT_Grupo_Sel = GetPar( "TFOT_TGT_Grupo_Sel");
			AV113TFOT_TGT_Version = GetPar( "TFOT_TGT_Version");
			AV114TFOT_TGT_Version_Sel = GetPar( "TFOT_TGT_Version_Sel");
			AV115TFOT_TGT_VFABFAB = GetPar( "TFOT_TGT_VFABFAB");
			AV116TFOT_TGT_VFABFAB_Sel = GetPar( "TFOT_TGT_VFABFAB_Sel");
			AV117TFOT_FechaCarga = context.localUtil.ParseDateParm( GetPar( "TFOT_FechaCarga"));
			AV118TFOT_FechaCarga_To = context.localUtil.ParseDateParm( GetPar( "TFOT_FechaCarga_To"));
			AV122TFOT_HoraCarga = GetPar( "TFOT_HoraCarga");
			AV123TFOT_HoraCarga_Sel = GetPar( "TFOT_HoraCarga_Sel");
			AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
			AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
			ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
			AV53DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
			AV52DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
			// The authorization flags come from the request itself and are passed into the refresh
			// unchanged.
			AV132IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
			AV148IsAuthorized_OTNumero = StringUtil.StrToBool( GetPar( "IsAuthorized_OTNumero"));
			Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
			AV136IsAuthorized_Insert = StringUtil.StrToBool( GetPar( "IsAuthorized_Insert"));
			// Validity is checked only after every parameter has been consumed. A failing check
			// sets GxWebError and skips both the refresh and the JSON output.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// Argument order must match the gxgrGrid_refresh signature exactly. Adding or moving a
			// filter means changing the parameter reads above, this call and the refresh method
			// together.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			// The refresh result reaches the client only as the context's JSON response appended
			// to the output.
			AddString( context.getJSONResponse( )) ;
			/* End function gxgrGrid_refresh_invoke */
		}

		/// <summary>
		/// Integrated security is switched on for this page at the high level. Execute permission
		/// is checked under the prefix returned by ExecutePermissionPrefix.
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
				return "otabiertasww_Execute" ;
			}
		}

		/// <summary>
		/// Runs one request: one-time setup while initialized is zero, then routing, then rendering
		/// through the master page unless routing left the page in Ajax call mode. cleanup runs on
		/// every path, including early returns out of INITWEB.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				// createObjects must come before initialize so that the combo boxes exist when
				// initialization and later parameter parsing touch them.
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			// Dynamic calls, new rows and grid refreshes have already written their output in
			// INITWEB, so only requests outside call mode are rendered through the master page.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name and given this page as its data area. Its
				// webExecute then drives this page's events.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// Extra output is added only when the request is Ajax and routing recorded no
				// error.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect, the JSON response is appended. Otherwise headers
					// are rendered and the redirect and queued Ajax commands are sent in its
					// place.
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
		/// Always runs PA8Z2. START8Z2 runs only outside Ajax call mode and only when no web error
		/// was recorded. Returns 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA8Z2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START8Z2( ) ;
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
		/// Zero means the request parameters have not yet been consumed, which makes INITWEB run
		/// its dispatch.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when an Ajax validity check fails. Zero is required for START8Z2 and for the
		/// JSON output in webExecute.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Zero makes webExecute run createObjects and initialize before routing.
		/// </summary>
		private short initialized ;
		private short gxajaxcallmode ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private int subGrid_Rows ;
		/// <summary>
		/// Current grid row index. It starts at 1 and is overwritten by the new-row request
		/// parameters.
		/// </summary>
		private int nGXsfl_206_idx=1 ;
		private int nRC_GXsfl_206 ;
		private int AV19OTHDL1 ;
		private int AV31OTHDL2 ;
		private int AV43OTHDL3 ;
		private int AV64TFOTHDL ;
		private int AV65TFOTHDL_To ;
		private long AV88TFOTKilometraje ;
		private long AV89TFOTKilometraje_To ;
		/// <summary>
		/// Four-digit zero-padded string form of the row index, so index 1 is held as "0001".
		/// </summary>
		private string sGXsfl_206_idx="0001" ;
		private string sGXsfl_206_fel_idx="0001" ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV160VELRANEXGrupoID1 ;
		private string AV20OTAgente1 ;
		private string AV21OTNumero1 ;
		private string AV24OTTipo1 ;
		private string AV25OTMarca1 ;
		private string AV26OTVIN1 ;
		private string AV140OTRutCliente1 ;
		private string AV141OTNombreCliente1 ;
		private string AV161VELRANEXGrupoID2 ;
		private string AV32OTAgente2 ;
		private string AV33OTNumero2 ;
		private string AV36OTTipo2 ;
		private string AV37OTMarca2 ;
		private string AV38OTVIN2 ;
		private string AV142OTRutCliente2 ;
		private string AV143OTNombreCliente2 ;
		private string AV162VELRANEXGrupoID3 ;
		private string AV44OTAgente3 ;
		private string AV45OTNumero3 ;
		private string AV48OTTipo3 ;
		private string AV49OTMarca3 ;
		private string AV50OTVIN3 ;
		private string AV144OTRutCliente3 ;
		private string AV145OTNombreCliente3 ;
		private string AV167Pgmname ;
		private string AV163TFCCSGrupoID ;
		private string AV164TFCCSGrupoID_Sel ;
		private string AV66TFOTAgente ;
		private string AV67TFOTAgente_Sel ;
		private string AV68TFOTNumero ;
		private string AV69TFOTNumero_Sel ;
		private string AV82TFOTMarca ;
		private string AV83TFOTMarca_Sel ;
		private string AV84TFOTVIN ;
		private string AV85TFOTVIN_Sel ;
		private string AV90TFOTTipo ;
		private string AV91TFOTTipo_Sel ;
		private string AV92TFOTRutCliente ;
		private string AV93TFOTRutCliente_Sel ;
		private string AV146TFOTNombreCliente ;
		private string AV147TFOTNombreCliente_Sel ;
		private string AV103TFOT_TGT_Modelo ;
		private string AV104TFOT_TGT_Modelo_Sel ;
		private string AV105TFOT_TGT_CodigoModelo ;
		private string AV106TFOT_TGT_CodigoModelo_Sel ;
		private string AV109TFOT_TGT_Comision ;
		private string AV110TFOT_TGT_Comision_Sel ;
		private string AV111TFOT_TGT_Grupo ;
		private string AV112TFOT_TGT_Grupo_Sel ;
		private string AV115TFOT_TGT_VFABFAB ;
		private string AV116TFOT_TGT_VFABFAB_Sel ;
		private string AV122TFOT_HoraCarga ;
		private string AV123TFOT_HoraCarga_Sel ;
		private DateTime AV151OT_FechaCarga1 ;
		private DateTime AV153OT_FechaCarga2 ;
		private DateTime AV155OT_FechaCarga3 ;
		private DateTime AV152OT_FechaCarga_To1 ;
		private DateTime AV154OT_FechaCarga_To2 ;
		private DateTime AV156OT_FechaCarga_To3 ;
		private DateTime AV70TFOTFechaEnvio ;
		private DateTime AV71TFOTFechaEnvio_To ;
		private DateTime AV75TFOTFechaIngreso ;
		private DateTime AV76TFOTFechaIngreso_To ;
		private DateTime AV96TFOT_TGT_AaK ;
		private DateTime AV97TFOT_TGT_AaK_To ;
		private DateTime AV117TFOT_FechaCarga ;
		private DateTime AV118TFOT_FechaCarga_To ;
		private DateTime Gx_date ;
		private bool AV28DynamicFiltersEnabled2 ;
		private bool AV40DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		private bool AV53DynamicFiltersIgnoreFirst ;
		private bool AV52DynamicFiltersRemoving ;
		private bool AV132IsAuthorized_Display ;
		private bool AV148IsAuthorized_OTNumero ;
		private bool AV136IsAuthorized_Insert ;
		private string AV17DynamicFiltersSelector1 ;
		private string AV27OTPatente1 ;
		private string AV29DynamicFiltersSelector2 ;
		private string AV39OTPatente2 ;
		private string AV41DynamicFiltersSelector3 ;
		private string AV51OTPatente3 ;
		private string AV80TFOTNombreTaller ;
		private string AV81TFOTNombreTaller_Sel ;
		private string AV86TFOTPatente ;
		private string AV87TFOTPatente_Sel ;
		private string AV94TFOTNombreAsesor ;
		private string AV95TFOTNombreAsesor_Sel ;
		private string AV101TFOT_TGT_Motor ;
		private string AV102TFOT_TGT_Motor_Sel ;
		private string AV107TFOT_TGT_Color ;
		private string AV108TFOT_TGT_Color_Sel ;
		private string AV113TFOT_TGT_Version ;
		private string AV114TFOT_TGT_Version_Sel ;
		private GXCombobox cmbavDynamicfiltersselector1 ;
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox cmbavDynamicfiltersselector2 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox cmbavDynamicfiltersselector3 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		private short AV18DynamicFiltersOperator1 ;
		private short AV30DynamicFiltersOperator2 ;
		private short AV42DynamicFiltersOperator3 ;
		private short AV63ManageFiltersExecutionStep ;
		private short AV14OrderedBy ;
		/// <summary>
		/// Data store handles bound by both constructors. The embedded constructor takes them from
		/// the caller's context.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXWebForm Form ;
		/// <summary>
		/// Grid state structure. It is filled from a sequential request parameter during a refresh
		/// and passed into gxgrGrid_refresh.
		/// </summary>
		private SdtWWPGridState AV11GridState ;
		/// <summary>
		/// Column selector structure. It is filled the same way as the grid state and passed into
		/// the refresh alongside it.
		/// </summary>
		private SdtWWPColumnsSelector AV58ColumnsSelector ;
		/// <summary>
		/// Starts false. It is never set by the methods in this class.
		/// </summary>
		private bool bGXsfl_206_Refreshing=false ;
	}
}
