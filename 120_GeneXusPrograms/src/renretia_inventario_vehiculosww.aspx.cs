/*
 * Supports paging and start-up for a web grid page over vehicle inventory records, as part of a
 * partial class built on the GeneXus GXDataArea base. The grid is filtered by up to three dynamic
 * filter rows and by per-column filters, and all of these are held in the private fields below as
 * shared page state. When a page is requested, subgrid_gotopage copies every filter into a second
 * group of fields whose names carry the wwds prefix and a running index. It then computes the
 * zero-based first record of the page, stores it in a hidden form field and, in full Ajax mode,
 * refreshes the grid with the current filters, order and authorization flags.
 * before_start_formulas sets the date, program name, error code and display-control state.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Xml;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves the grid to page nPageNo (1-based) and always returns 0. The return value carries
		/// no status, so callers learn nothing from it about whether the page exists.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
			// Copies the first dynamic filter row into the wwds fields: selector, operator, then
			// each value. Some copies map across different names, for example the ccsgrupoid1 copy
			// takes AV118VELRANEXGrupoID1. Date filters copy both the start and the _To end of
			// each range.
			AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 = AV142tbCountry1;
			AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = AV118VELRANEXGrupoID1;
			AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = AV119IV_CodigoDealer1;
			AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = AV143IV_CodigoMarca1;
			AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = AV144IV_CodigoModelo1;
			AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 = AV145IV_CodigoUnidad1;
			AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 = AV120IV_VIN1;
			AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = AV146IV_NombreVELRANEX1;
			AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = AV19IV_NombreEmpresa1;
			AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = AV147IV_DocumentoCompra1;
			AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 = AV124IV_Homologado1;
			AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 = AV148IV_FechaCompra1;
			AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 = AV149IV_FechaCompra_To1;
			AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 = AV150IV_FechaIngreso1;
			AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 = AV151IV_FechaIngreso_To1;
			AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 = AV121IV_CargaFecha1;
			AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 = AV122IV_CargaFecha_To1;
			AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = AV123IV_CargaHora1;
			// The second filter row also copies its enabled flag. The first row has no such flag
			// among these fields.
			AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 = AV152tbCountry2;
			AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = AV125VELRANEXGrupoID2;
			AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = AV126IV_CodigoDealer2;
			AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = AV153IV_CodigoMarca2;
			AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = AV154IV_CodigoModelo2;
			AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 = AV155IV_CodigoUnidad2;
			AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 = AV127IV_VIN2;
			AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = AV156IV_NombreVELRANEX2;
			AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = AV23IV_NombreEmpresa2;
			AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = AV157IV_DocumentoCompra2;
			AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 = AV131IV_Homologado2;
			AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 = AV158IV_FechaCompra2;
			AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 = AV159IV_FechaCompra_To2;
			AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 = AV160IV_FechaIngreso2;
			AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 = AV161IV_FechaIngreso_To2;
			AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 = AV128IV_CargaFecha2;
			AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 = AV129IV_CargaFecha_To2;
			AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = AV130IV_CargaHora2;
			// The third row follows the same pattern as the second, with its own enabled flag.
			AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 = AV162tbCountry3;
			AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = AV132VELRANEXGrupoID3;
			AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = AV133IV_CodigoDealer3;
			AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = AV163IV_CodigoMarca3;
			AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = AV164IV_CodigoModelo3;
			AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 = AV165IV_CodigoUnidad3;
			AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 = AV134IV_VIN3;
			AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = AV166IV_NombreVELRANEX3;
			AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = AV27IV_NombreEmpresa3;
			AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = AV167IV_DocumentoCompra3;
			AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 = AV138IV_Homologado3;
			AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 = AV168IV_FechaCompra3;
			AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 = AV169IV_FechaCompra_To3;
			AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 = AV170IV_FechaIngreso3;
			AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 = AV171IV_FechaIngreso_To3;
			AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 = AV135IV_CargaFecha3;
			AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 = AV136IV_CargaFecha_To3;
			AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = AV137IV_CargaHora3;
			// Column filters come next. Text columns copy a pair: a typed value and a _Sel value.
			// CodigoUnidad, Homologado and the three date columns copy a From/To range instead.
			// CargaHora is a string and copies a value and _Sel pair, not a range.
			AV243Renretia_inventario_vehiculoswwds_63_tftbcountry = AV40TFtbCountry;
			AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel = AV41TFtbCountry_Sel;
			AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = AV42TFCCSGrupoID;
			AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
			AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = AV44TFIV_CodigoDealer;
			AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel = AV45TFIV_CodigoDealer_Sel;
			AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = AV56TFIV_CodigoMarca;
			AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel = AV57TFIV_CodigoMarca_Sel;
			AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = AV60TFIV_CodigoModelo;
			AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel = AV61TFIV_CodigoModelo_Sel;
			AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad = AV66TFIV_CodigoUnidad;
			AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to = AV67TFIV_CodigoUnidad_To;
			AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin = AV46TFIV_VIN;
			AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel = AV47TFIV_VIN_Sel;
			AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = AV50TFIV_NombreVELRANEX;
			AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel = AV51TFIV_NombreVELRANEX_Sel;
			AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = AV48TFIV_NombreEmpresa;
			AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel = AV49TFIV_NombreEmpresa_Sel;
			AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = AV78TFIV_DocumentoCompra;
			AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel = AV79TFIV_DocumentoCompra_Sel;
			AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado = AV116TFIV_Homologado;
			AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to = AV117TFIV_Homologado_To;
			AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra = AV80TFIV_FechaCompra;
			AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to = AV81TFIV_FechaCompra_To;
			AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso = AV85TFIV_FechaIngreso;
			AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to = AV86TFIV_FechaIngreso_To;
			AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha = AV109TFIV_CargaFecha;
			AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to = AV110TFIV_CargaFecha_To;
			AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = AV114TFIV_CargaHora;
			AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel = AV115TFIV_CargaHora_Sel;
			// Page numbers start at 1. A page number of 0 or below falls through to the else
			// branch and resets the offset to the first record.
			if ( nPageNo > 0 )
			{
				// The offset is the number of rows on the pages before the requested one. For
				// example, with 10 rows per page and nPageNo = 3, the offset is 10 * (3 - 1) = 20,
				// so the page starts at the 21st record.
				GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
			}
			else
			{
				// Covers nPageNo of 0 or negative, so a bad page number never gives a negative
				// offset.
				GRID_nFirstRecordOnPage = 0;
			}
			// Writes the offset to the client as a hidden field. NToC formats it with width 15, no
			// decimals and "." as the separator, and LTrim drops the leading padding, so an offset
			// of 20 is sent as "20".
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is refreshed here only in full Ajax mode. Otherwise this method just
			// records the new offset and the filter copies.
			if ( isFullAjaxMode( ) )
			{
				// Passes the original filter fields, not the wwds copies. The argument order
				// differs from the copy order: all non-date values of the three rows come first,
				// then the start dates of each row, then the column filters, then the _To dates,
				// then the remaining column filters. Any change must keep this order matching the
				// parameter list of gxgrGrid_refresh. Gx_date and AV180Pgmname, both set in
				// before_start_formulas, are among the arguments.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
			}
			// Sends the integrity hashes after the hidden field and any refresh, so the hashes
			// cover the values written above.
			send_integrity_footer_hashes( ) ;
			return (int)(0) ;
		}

		/// <summary>
		/// Prepares page-wide values before the grid's formulas are evaluated: the current date,
		/// the program name and a cleared error code. It also makes the Display column read-only.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Takes today's date from the request context. It is later passed to the grid refresh
			// as Gx_date.
			Gx_date = DateTimeUtil.Today( context) ;
			AV180Pgmname = "RENRETIA_INVENTARIO_VEHICULOSWW";
			// Resets the context error code to 0, so an earlier failure does not carry into this
			// step.
			context.Gx_err = 0;
			// Setting Enabled to 0 makes the Display edit control read-only.
			edtavDisplay_Enabled = 0;
			// Pushes the Enabled value to the client as the text "0". The last argument is the
			// negation of bGXsfl_258_Refreshing. That flag starts false, so the argument is true
			// unless a grid refresh has set the flag.
			AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_258_Refreshing);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Filter operators and Homologado values are stored as short. Each dynamic row has its own
		/// operator, and the Homologado column filter is a From/To pair.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		private short AV124IV_Homologado1 ;
		private short AV22DynamicFiltersOperator2 ;
		private short AV131IV_Homologado2 ;
		private short AV26DynamicFiltersOperator3 ;
		private short AV138IV_Homologado3 ;
		/// <summary>
		/// Passed to the grid refresh as the current step of filter management.
		/// </summary>
		private short AV39ManageFiltersExecutionStep ;
		private short AV116TFIV_Homologado ;
		private short AV117TFIV_Homologado_To ;
		/// <summary>
		/// Sort column code. It works together with AV15OrderedDsc, which sets the sort direction.
		/// </summary>
		private short AV14OrderedBy ;
		/// <summary>
		/// wwds copies of the short fields. subgrid_gotopage fills them from the fields above.
		/// </summary>
		private short AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ;
		private short AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 ;
		private short AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ;
		private short AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 ;
		private short AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ;
		private short AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 ;
		private short AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado ;
		private short AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ;
		/// <summary>
		/// Rows per page setting, passed as the first argument of gxgrGrid_refresh.
		/// </summary>
		private int subGrid_Rows ;
		/// <summary>
		/// CodigoUnidad filters are integers. The column filter uses a range: AV66 is the lower
		/// bound and AV67 is the _To upper bound.
		/// </summary>
		private int AV145IV_CodigoUnidad1 ;
		private int AV155IV_CodigoUnidad2 ;
		private int AV165IV_CodigoUnidad3 ;
		private int AV66TFIV_CodigoUnidad ;
		private int AV67TFIV_CodigoUnidad_To ;
		/// <summary>
		/// 0 means read-only. before_start_formulas sets it and sends it to the client.
		/// </summary>
		private int edtavDisplay_Enabled ;
		private int AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ;
		private int AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ;
		private int AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ;
		private int AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ;
		private int AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ;
		/// <summary>
		/// Zero-based index of the first record shown on the current page. subgrid_gotopage
		/// computes it and echoes it in a hidden field.
		/// </summary>
		private long GRID_nFirstRecordOnPage ;
		/// <summary>
		/// Country, group ID and CargaHora filter values for each dynamic row. The CargaHora
		/// filters are strings, not times.
		/// </summary>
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
		/// Text column filters with a typed value and a _Sel value.
		/// </summary>
		private string AV40TFtbCountry ;
		private string AV41TFtbCountry_Sel ;
		/// <summary>
		/// Program name. before_start_formulas sets it to a fixed upper-case string, and it is
		/// passed to the grid refresh.
		/// </summary>
		private string AV180Pgmname ;
		private string AV42TFCCSGrupoID ;
		private string AV43TFCCSGrupoID_Sel ;
		private string AV114TFIV_CargaHora ;
		private string AV115TFIV_CargaHora_Sel ;
		/// <summary>
		/// Client-side name of the Display edit control. AssignProp uses it to target that control.
		/// </summary>
		private string edtavDisplay_Internalname ;
		/// <summary>
		/// wwds copies of the string filters above. Within some column pairs the _Sel field is
		/// declared before its value field.
		/// </summary>
		private string AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 ;
		private string AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ;
		private string AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ;
		private string AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 ;
		private string AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ;
		private string AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ;
		private string AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 ;
		private string AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ;
		private string AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ;
		private string AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ;
		private string AV243Renretia_inventario_vehiculoswwds_63_tftbcountry ;
		private string AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ;
		private string AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ;
		private string AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ;
		private string AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ;
		/// <summary>
		/// Start dates for purchase, entry and load filters in each dynamic row. The matching _To
		/// fields below hold the end dates.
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
		/// <summary>
		/// End dates of the dynamic-row date ranges. In the refresh call they come after the column
		/// filters, apart from the start dates.
		/// </summary>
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
		/// From/To date ranges of the purchase, entry and load column filters.
		/// </summary>
		private DateTime AV80TFIV_FechaCompra ;
		private DateTime AV81TFIV_FechaCompra_To ;
		private DateTime AV85TFIV_FechaIngreso ;
		private DateTime AV86TFIV_FechaIngreso_To ;
		private DateTime AV109TFIV_CargaFecha ;
		private DateTime AV110TFIV_CargaFecha_To ;
		/// <summary>
		/// Today's date as set by before_start_formulas. Until that runs, the field holds the
		/// DateTime default.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// wwds copies of every date filter, both start and _To.
		/// </summary>
		private DateTime AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ;
		private DateTime AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ;
		private DateTime AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ;
		private DateTime AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ;
		private DateTime AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ;
		private DateTime AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ;
		private DateTime AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ;
		private DateTime AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ;
		private DateTime AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ;
		private DateTime AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ;
		private DateTime AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ;
		private DateTime AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ;
		private DateTime AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ;
		private DateTime AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ;
		private DateTime AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ;
		private DateTime AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ;
		private DateTime AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ;
		private DateTime AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ;
		private DateTime AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ;
		private DateTime AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ;
		private DateTime AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ;
		private DateTime AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ;
		private DateTime AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ;
		private DateTime AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ;
		/// <summary>
		/// True while grid 258 is being refreshed. before_start_formulas passes its negation to
		/// AssignProp.
		/// </summary>
		private bool bGXsfl_258_Refreshing=false ;
		/// <summary>
		/// Enabled flags for dynamic filter rows 2 and 3.
		/// </summary>
		private bool AV20DynamicFiltersEnabled2 ;
		private bool AV24DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		/// <summary>
		/// Both values are passed to the grid refresh along with the filter state.
		/// </summary>
		private bool AV29DynamicFiltersIgnoreFirst ;
		private bool AV28DynamicFiltersRemoving ;
		/// <summary>
		/// Authorization flags for showing the Display column and for inserting. They are passed to
		/// the grid refresh.
		/// </summary>
		private bool AV102IsAuthorized_Display ;
		private bool AV108IsAuthorized_Insert ;
		/// <summary>
		/// wwds copies of the enabled flags for rows 2 and 3.
		/// </summary>
		private bool AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ;
		private bool AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ;
		/// <summary>
		/// Selectors and text values of the dynamic filter rows. The selector names which filter
		/// the row applies.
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
		/// Text column filters, each with a typed value and a _Sel value.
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
		/// wwds copies of the selectors, text row filters and text column filters.
		/// </summary>
		private string AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ;
		private string AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ;
		private string AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ;
		private string AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ;
		private string AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 ;
		private string AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ;
		private string AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ;
		private string AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ;
		private string AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ;
		private string AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ;
		private string AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ;
		private string AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ;
		private string AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 ;
		private string AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ;
		private string AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ;
		private string AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ;
		private string AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ;
		private string AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ;
		private string AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ;
		private string AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ;
		private string AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 ;
		private string AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ;
		private string AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ;
		private string AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ;
		private string AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ;
		private string AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ;
		private string AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ;
		private string AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ;
		private string AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ;
		private string AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ;
		private string AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ;
		private string AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin ;
		private string AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ;
		private string AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ;
		private string AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ;
		private string AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ;
		private string AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ;
		private string AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ;
		/// <summary>
		/// Grid state object and column chooser from the wwpbaseobjects types. Both are passed to
		/// the grid refresh.
		/// </summary>
		private wwpbaseobjects.SdtWWPGridState AV11GridState ;
		private wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
	}

}
