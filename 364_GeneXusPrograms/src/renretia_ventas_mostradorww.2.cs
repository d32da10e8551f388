/*
 * Paging helpers for a filtered web grid, kept in one part of a partial page class.
 * subGrid_fnc_Recordsperpage and subGrid_fnc_Currentpage derive the page size and page number from
 * subGrid_Rows and GRID_nFirstRecordOnPage. subgrid_firstpage and subgrid_nextpage share the same
 * sequence. Each copies every current filter value into the numbered Renretia_ventas_mostradorwwds
 * variables, then resets or advances GRID_nFirstRecordOnPage and writes it to a hidden form field.
 * In full Ajax mode each then calls gxgrGrid_refresh with the original filter variables, and each
 * finishes with send_integrity_footer_hashes. Both return a short status: 0 when paging proceeds
 * and 2 when no further page is available.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Data.GXQueryResults;
using log4net;

namespace GeneXus.Programs {
	public partial class renretia_ventas_mostradorww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Page size comes straight from subGrid_Rows when it is positive; zero or a negative row
		/// count yields -1 instead. For example, subGrid_Rows = 10 returns 10, while subGrid_Rows =
		/// 0 returns -1.
		/// </summary>
		protected int subGrid_fnc_Recordsperpage( )
		{
			if ( subGrid_Rows > 0 )
			{
				// Multiplying by one leaves the configured row count unchanged, so the page size
				// equals subGrid_Rows.
				return subGrid_Rows*1 ;
			}
			else
			{
				// -1 is the only non-positive result, so callers comparing against the page size
				// see -1 whenever no positive row count is set.
				return -1 ;
			}
		}

		/// <summary>
		/// The page number is one-based: the first record offset is divided by the page size,
		/// truncated by the cast to long, and then 1 is added. For example, offset 20 with 10 rows
		/// gives 2 + 1 = 3. Offset 25 gives 2.5, truncated to 2, so also 3. Offset 0 gives page 1
		/// for any page size.
		/// </summary>
		protected int subGrid_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))+1));
		}

		/// <summary>
		/// Moves the grid to its first page by snapshotting the filters, zeroing the first record
		/// offset, publishing it to the client and refreshing in full Ajax mode. It always returns
		/// 0.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			// The three dynamic filter rows each copy their selector, operator and value fields
			// into the numbered wwds variables. subgrid_nextpage repeats the same mapping, so any
			// filter added or renamed here must be changed identically there.
			AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV169Renretia_ventas_mostradorwwds_3_tbcountry1 = AV149tbCountry1;
			AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = AV122VELRANEXGrupoID1;
			AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = AV123VM_CodigoDealer1;
			AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = AV124VM_CodigoAlmacen1;
			AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = AV150VM_NombreEmpresa1;
			AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1 = AV125VM_SerieNumero1;
			AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = AV151VM_RutCliente1;
			AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = AV152VM_Codigorepuesto1;
			AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = AV153VM_AutorizacionTDP1;
			AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 = AV129VM_Homologado1;
			AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1 = AV126VM_CargaFecha1;
			AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 = AV127VM_CargaFecha_To1;
			AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1 = AV128VM_CargaHora1;
			// Only rows 2 and 3 carry an enabled flag in this mapping; the first dynamic filter
			// row is copied without one.
			AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV185Renretia_ventas_mostradorwwds_19_tbcountry2 = AV154tbCountry2;
			AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = AV130VELRANEXGrupoID2;
			AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = AV131VM_CodigoDealer2;
			AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = AV132VM_CodigoAlmacen2;
			AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = AV155VM_NombreEmpresa2;
			AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2 = AV133VM_SerieNumero2;
			AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = AV156VM_RutCliente2;
			AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = AV157VM_Codigorepuesto2;
			AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = AV158VM_AutorizacionTDP2;
			AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 = AV137VM_Homologado2;
			AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2 = AV134VM_CargaFecha2;
			AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 = AV135VM_CargaFecha_To2;
			AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2 = AV136VM_CargaHora2;
			AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV201Renretia_ventas_mostradorwwds_35_tbcountry3 = AV159tbCountry3;
			AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = AV138VELRANEXGrupoID3;
			AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = AV139VM_CodigoDealer3;
			AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = AV140VM_CodigoAlmacen3;
			AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = AV160VM_NombreEmpresa3;
			AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3 = AV141VM_SerieNumero3;
			AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = AV161VM_RutCliente3;
			AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = AV162VM_Codigorepuesto3;
			AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = AV163VM_AutorizacionTDP3;
			AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 = AV145VM_Homologado3;
			AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3 = AV142VM_CargaFecha3;
			AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 = AV143VM_CargaFecha_To3;
			AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3 = AV144VM_CargaHora3;
			// Column filters come in pairs: a typed value plus a _Sel selection for text-like
			// columns. Homologado and CargaFecha copy a lower value and a _To upper bound instead.
			AV214Renretia_ventas_mostradorwwds_48_tftbcountry = AV40TFtbCountry;
			AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel = AV41TFtbCountry_Sel;
			AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid = AV42TFCCSGrupoID;
			AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
			AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer = AV44TFVM_CodigoDealer;
			AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel = AV45TFVM_CodigoDealer_Sel;
			AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen = AV46TFVM_CodigoAlmacen;
			AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = AV47TFVM_CodigoAlmacen_Sel;
			AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa = AV60TFVM_NombreEmpresa;
			AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = AV61TFVM_NombreEmpresa_Sel;
			AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero = AV52TFVM_SerieNumero;
			AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel = AV53TFVM_SerieNumero_Sel;
			AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente = AV80TFVM_RutCliente;
			AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel = AV81TFVM_RutCliente_Sel;
			AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto = AV84TFVM_Codigorepuesto;
			AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = AV85TFVM_Codigorepuesto_Sel;
			AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp = AV82TFVM_AutorizacionTDP;
			AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = AV83TFVM_AutorizacionTDP_Sel;
			AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado = AV120TFVM_Homologado;
			AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to = AV121TFVM_Homologado_To;
			AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha = AV113TFVM_CargaFecha;
			AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to = AV114TFVM_CargaFecha_To;
			AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora = AV118TFVM_CargaHora;
			AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel = AV119TFVM_CargaHora_Sel;
			// The first page always starts at record offset zero, whatever the previous position
			// was.
			GRID_nFirstRecordOnPage = 0;
			// The offset is written to the hidden field as a number of up to 15 digits with no
			// decimals and "." as separator, left-trimmed. An offset of 0 therefore becomes the
			// text "0".
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// Only in full Ajax mode is the grid refreshed here. The argument list must stay in
			// the exact order gxgrGrid_refresh declares. Note that the CargaFecha values of all
			// three rows are passed after the third row's CargaHora, not inside each row's group.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV149tbCountry1, AV122VELRANEXGrupoID1, AV123VM_CodigoDealer1, AV124VM_CodigoAlmacen1, AV150VM_NombreEmpresa1, AV125VM_SerieNumero1, AV151VM_RutCliente1, AV152VM_Codigorepuesto1, AV153VM_AutorizacionTDP1, AV129VM_Homologado1, AV128VM_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV154tbCountry2, AV130VELRANEXGrupoID2, AV131VM_CodigoDealer2, AV132VM_CodigoAlmacen2, AV155VM_NombreEmpresa2, AV133VM_SerieNumero2, AV156VM_RutCliente2, AV157VM_Codigorepuesto2, AV158VM_AutorizacionTDP2, AV137VM_Homologado2, AV136VM_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV159tbCountry3, AV138VELRANEXGrupoID3, AV139VM_CodigoDealer3, AV140VM_CodigoAlmacen3, AV160VM_NombreEmpresa3, AV141VM_SerieNumero3, AV161VM_RutCliente3, AV162VM_Codigorepuesto3, AV163VM_AutorizacionTDP3, AV145VM_Homologado3, AV144VM_CargaHora3, AV126VM_CargaFecha1, AV134VM_CargaFecha2, AV142VM_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV166Pgmname, AV127VM_CargaFecha_To1, AV135VM_CargaFecha_To2, AV143VM_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVM_CodigoDealer, AV45TFVM_CodigoDealer_Sel, AV46TFVM_CodigoAlmacen, AV47TFVM_CodigoAlmacen_Sel, AV60TFVM_NombreEmpresa, AV61TFVM_NombreEmpresa_Sel, AV52TFVM_SerieNumero, AV53TFVM_SerieNumero_Sel, AV80TFVM_RutCliente, AV81TFVM_RutCliente_Sel, AV84TFVM_Codigorepuesto, AV85TFVM_Codigorepuesto_Sel, AV82TFVM_AutorizacionTDP, AV83TFVM_AutorizacionTDP_Sel, AV120TFVM_Homologado, AV121TFVM_Homologado_To, AV113TFVM_CargaFecha, AV114TFVM_CargaFecha_To, AV118TFVM_CargaHora, AV119TFVM_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV112IsAuthorized_Display, Gx_date, AV110IsAuthorized_Insert) ;
			}
			// Integrity hashes are sent whether or not the Ajax refresh ran.
			send_integrity_footer_hashes( ) ;
			return 0;
		}

		/// <summary>
		/// Advances the grid by one page when the current page is full and the end of data has not
		/// been reached. It returns 2 when it cannot advance, and otherwise 0 or 2 depending on
		/// GRID_nEOF after the refresh.
		/// </summary>
		protected short subgrid_nextpage( )
		{
			// This is the same filter snapshot as in subgrid_firstpage, taken before the offset
			// changes. Keep both blocks identical.
			AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV169Renretia_ventas_mostradorwwds_3_tbcountry1 = AV149tbCountry1;
			AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = AV122VELRANEXGrupoID1;
			AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = AV123VM_CodigoDealer1;
			AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = AV124VM_CodigoAlmacen1;
			AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = AV150VM_NombreEmpresa1;
			AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1 = AV125VM_SerieNumero1;
			AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = AV151VM_RutCliente1;
			AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = AV152VM_Codigorepuesto1;
			AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = AV153VM_AutorizacionTDP1;
			AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 = AV129VM_Homologado1;
			AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1 = AV126VM_CargaFecha1;
			AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 = AV127VM_CargaFecha_To1;
			AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1 = AV128VM_CargaHora1;
			AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV185Renretia_ventas_mostradorwwds_19_tbcountry2 = AV154tbCountry2;
			AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = AV130VELRANEXGrupoID2;
			AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = AV131VM_CodigoDealer2;
			AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = AV132VM_CodigoAlmacen2;
			AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = AV155VM_NombreEmpresa2;
			AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2 = AV133VM_SerieNumero2;
			AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = AV156VM_RutCliente2;
			AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = AV157VM_Codigorepuesto2;
			AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = AV158VM_AutorizacionTDP2;
			AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 = AV137VM_Homologado2;
			AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2 = AV134VM_CargaFecha2;
			AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 = AV135VM_CargaFecha_To2;
			AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2 = AV136VM_CargaHora2;
			AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV201Renretia_ventas_mostradorwwds_35_tbcountry3 = AV159tbCountry3;
			AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = AV138VELRANEXGrupoID3;
			AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = AV139VM_CodigoDealer3;
			AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = AV140VM_CodigoAlmacen3;
			AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = AV160VM_NombreEmpresa3;
			AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3 = AV141VM_SerieNumero3;
			AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = AV161VM_RutCliente3;
			AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = AV162VM_Codigorepuesto3;
			AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = AV163VM_AutorizacionTDP3;
			AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 = AV145VM_Homologado3;
			AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3 = AV142VM_CargaFecha3;
			AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 = AV143VM_CargaFecha_To3;
			AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3 = AV144VM_CargaHora3;
			AV214Renretia_ventas_mostradorwwds_48_tftbcountry = AV40TFtbCountry;
			AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel = AV41TFtbCountry_Sel;
			AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid = AV42TFCCSGrupoID;
			AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
			AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer = AV44TFVM_CodigoDealer;
			AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel = AV45TFVM_CodigoDealer_Sel;
			AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen = AV46TFVM_CodigoAlmacen;
			AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = AV47TFVM_CodigoAlmacen_Sel;
			AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa = AV60TFVM_NombreEmpresa;
			AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = AV61TFVM_NombreEmpresa_Sel;
			AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero = AV52TFVM_SerieNumero;
			AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel = AV53TFVM_SerieNumero_Sel;
			AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente = AV80TFVM_RutCliente;
			AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel = AV81TFVM_RutCliente_Sel;
			AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto = AV84TFVM_Codigorepuesto;
			AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = AV85TFVM_Codigorepuesto_Sel;
			AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp = AV82TFVM_AutorizacionTDP;
			AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = AV83TFVM_AutorizacionTDP_Sel;
			AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado = AV120TFVM_Homologado;
			AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to = AV121TFVM_Homologado_To;
			AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha = AV113TFVM_CargaFecha;
			AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to = AV114TFVM_CargaFecha_To;
			AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora = AV118TFVM_CargaHora;
			AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel = AV119TFVM_CargaHora_Sel;
			// The record count is fetched through subGrid_fnc_Recordcount before deciding whether
			// another page exists.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// Advancing requires a full page of records and GRID_nEOF equal to zero. With 10 rows
			// per page, offset 0, a count of 10 and EOF 0, the offset becomes 10. A count of 7
			// stops here. With a page size of -1, the count comparison always holds, so only
			// GRID_nEOF can stop the advance.
			if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
			{
				// The new offset is the old offset plus one page size. A page size of -1 would
				// move the offset back by one.
				GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
			}
			else
			{
				// Returning 2 here leaves the offset unchanged. It also skips the hidden field
				// update, the container property, the refresh and the integrity hashes.
				return 2 ;
			}
			// The advanced offset is published in the same 15-digit, zero-decimal format used by
			// subgrid_firstpage, so the client posts it back on the next request.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike subgrid_firstpage, the offset is also set as a GridContainer property, so the
			// container carries the new position along with the hidden field.
			GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
			// The full-Ajax refresh passes the same arguments in the same order as in
			// subgrid_firstpage, including the grouping of the CargaFecha values after the third
			// row.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV149tbCountry1, AV122VELRANEXGrupoID1, AV123VM_CodigoDealer1, AV124VM_CodigoAlmacen1, AV150VM_NombreEmpresa1, AV125VM_SerieNumero1, AV151VM_RutCliente1, AV152VM_Codigorepuesto1, AV153VM_AutorizacionTDP1, AV129VM_Homologado1, AV128VM_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV154tbCountry2, AV130VELRANEXGrupoID2, AV131VM_CodigoDealer2, AV132VM_CodigoAlmacen2, AV155VM_NombreEmpresa2, AV133VM_SerieNumero2, AV156VM_RutCliente2, AV157VM_Codigorepuesto2, AV158VM_AutorizacionTDP2, AV137VM_Homologado2, AV136VM_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV159tbCountry3, AV138VELRANEXGrupoID3, AV139VM_CodigoDealer3, AV140VM_CodigoAlmacen3, AV160VM_NombreEmpresa3, AV141VM_SerieNumero3, AV161VM_RutCliente3, AV162VM_Codigorepuesto3, AV163VM_AutorizacionTDP3, AV145VM_Homologado3, AV144VM_CargaHora3, AV126VM_CargaFecha1, AV134VM_CargaFecha2, AV142VM_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV166Pgmname, AV127VM_CargaFecha_To1, AV135VM_CargaFecha_To2, AV143VM_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVM_CodigoDealer, AV45TFVM_CodigoDealer_Sel, AV46TFVM_CodigoAlmacen, AV47TFVM_CodigoAlmacen_Sel, AV60TFVM_NombreEmpresa, AV61TFVM_NombreEmpresa_Sel, AV52TFVM_SerieNumero, AV53TFVM_SerieNumero_Sel, AV80TFVM_RutCliente, AV81TFVM_RutCliente_Sel, AV84TFVM_Codigorepuesto, AV85TFVM_Codigorepuesto_Sel, AV82TFVM_AutorizacionTDP, AV83TFVM_AutorizacionTDP_Sel, AV120TFVM_Homologado, AV121TFVM_Homologado_To, AV113TFVM_CargaFecha, AV114TFVM_CargaFecha_To, AV118TFVM_CargaHora, AV119TFVM_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV112IsAuthorized_Display, Gx_date, AV110IsAuthorized_Insert) ;
			}
			// Hashes are sent on every path that reaches this point, in both Ajax and non-Ajax
			// modes.
			send_integrity_footer_hashes( ) ;
			// The status reflects GRID_nEOF as read after the refresh: 0 when it is zero, 2
			// otherwise. So a successful advance can still report 2 when the end of data is
			// flagged.
			return (short)(((GRID_nEOF==0) ? 0 : 2));
		}
	}
}
