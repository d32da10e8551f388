/*
 * Two paging handlers for the grid of the partial class cro_inventarioww: one moves back a page
 * and one jumps to the last page. Both follow the same order. First they copy every current filter
 * value into the numbered AV137–AV206 fields. Next they recompute GRID_nFirstRecordOnPage from
 * subGrid_fnc_Recordsperpage, and the last-page handler also uses subGrid_fnc_Recordcount. They
 * then write the new offset to a hidden form field, call gxgrGrid_refresh only in full Ajax mode,
 * and finally call send_integrity_footer_hashes. The zero-based offset of the first visible row,
 * GRID_nFirstRecordOnPage, is the state the handlers share with the rest of the class.
 */
using System.Web;
using System.Web.SessionState;

using GeneXus.Utils;
using GeneXus.Application;
using Ext.Windows;

using Geodesic.WebControls;
using Geodesic.Windows;

using GeneXus.WebControls;

using GeneXus.Reports;

using Ext.Gxdirectws;

using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Sessions;

using GeneXus.Http.Client;

using GeneXus.DataAccess;

using GeneXus.Procedure;

using System.Xml.Serialization;
using GeneXus.Programs.wwpbaseobjects ;

namespace GeneXus.Programs
{
	public partial class cro_inventarioww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Moves the grid back one page by lowering the first-row offset by one page size. It
		/// returns 0 when the page moved and 2 when the offset is smaller than one page and so is
		/// left unchanged.
		/// </summary>
		protected short subgrid_previouspage( )
		{
			// The copies run one to one from the live filter fields into the AV137–AV206 fields,
			// so both sets hold the same values when the offset is recomputed. A filter added to
			// the grid needs a matching copy here and in subgrid_lastpage.
			AV137Cro_inventariowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV138Cro_inventariowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV139Cro_inventariowwds_3_tbcountry1 = AV107tbCountry1;
			AV140Cro_inventariowwds_4_croinv_velranex1 = AV90CROINV_VELRANEX1;
			AV141Cro_inventariowwds_5_croinv_mandante1 = AV19CROINV_Mandante1;
			AV142Cro_inventariowwds_6_croinv_modulo1 = AV91CROINV_Modulo1;
			AV143Cro_inventariowwds_7_croinv_ninv1 = AV92CROINV_NINV1;
			AV144Cro_inventariowwds_8_croinv_nc1 = AV61CROINV_NC1;
			AV145Cro_inventariowwds_9_croinv_empresa1 = AV93CROINV_Empresa1;
			AV146Cro_inventariowwds_10_croinv_homologado1 = AV94CROINV_Homologado1;
			AV147Cro_inventariowwds_11_croinv_cargausuario1 = AV108CROINV_CargaUsuario1;
			AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV109CROINV_FechaRecepSocio1;
			AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV110CROINV_FechaRecepSocio_To1;
			AV150Cro_inventariowwds_14_croinv_cargafecha1 = AV111CROINV_CargaFecha1;
			AV151Cro_inventariowwds_15_croinv_cargafecha_to1 = AV112CROINV_CargaFecha_To1;
			AV152Cro_inventariowwds_16_croinv_cargahora1 = AV113CROINV_CargaHora1;
			// Filter groups 2 and 3 each start with an enabled flag, which is copied ahead of that
			// group's selector and operator. Group 1 has no such flag among these copies.
			AV153Cro_inventariowwds_17_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV154Cro_inventariowwds_18_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV155Cro_inventariowwds_19_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV156Cro_inventariowwds_20_tbcountry2 = AV114tbCountry2;
			AV157Cro_inventariowwds_21_croinv_velranex2 = AV95CROINV_VELRANEX2;
			AV158Cro_inventariowwds_22_croinv_mandante2 = AV23CROINV_Mandante2;
			AV159Cro_inventariowwds_23_croinv_modulo2 = AV96CROINV_Modulo2;
			AV160Cro_inventariowwds_24_croinv_ninv2 = AV97CROINV_NINV2;
			AV161Cro_inventariowwds_25_croinv_nc2 = AV62CROINV_NC2;
			AV162Cro_inventariowwds_26_croinv_empresa2 = AV98CROINV_Empresa2;
			AV163Cro_inventariowwds_27_croinv_homologado2 = AV99CROINV_Homologado2;
			AV164Cro_inventariowwds_28_croinv_cargausuario2 = AV115CROINV_CargaUsuario2;
			AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 = AV116CROINV_FechaRecepSocio2;
			AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = AV117CROINV_FechaRecepSocio_To2;
			AV167Cro_inventariowwds_31_croinv_cargafecha2 = AV118CROINV_CargaFecha2;
			AV168Cro_inventariowwds_32_croinv_cargafecha_to2 = AV119CROINV_CargaFecha_To2;
			AV169Cro_inventariowwds_33_croinv_cargahora2 = AV120CROINV_CargaHora2;
			// Group 3 repeats the same field sequence as groups 1 and 2: selector, operator, then
			// the same value fields in the same order.
			AV170Cro_inventariowwds_34_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV171Cro_inventariowwds_35_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV172Cro_inventariowwds_36_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV173Cro_inventariowwds_37_tbcountry3 = AV121tbCountry3;
			AV174Cro_inventariowwds_38_croinv_velranex3 = AV100CROINV_VELRANEX3;
			AV175Cro_inventariowwds_39_croinv_mandante3 = AV27CROINV_Mandante3;
			AV176Cro_inventariowwds_40_croinv_modulo3 = AV101CROINV_Modulo3;
			AV177Cro_inventariowwds_41_croinv_ninv3 = AV102CROINV_NINV3;
			AV178Cro_inventariowwds_42_croinv_nc3 = AV63CROINV_NC3;
			AV179Cro_inventariowwds_43_croinv_empresa3 = AV103CROINV_Empresa3;
			AV180Cro_inventariowwds_44_croinv_homologado3 = AV104CROINV_Homologado3;
			AV181Cro_inventariowwds_45_croinv_cargausuario3 = AV122CROINV_CargaUsuario3;
			AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 = AV123CROINV_FechaRecepSocio3;
			AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = AV124CROINV_FechaRecepSocio_To3;
			AV184Cro_inventariowwds_48_croinv_cargafecha3 = AV125CROINV_CargaFecha3;
			AV185Cro_inventariowwds_49_croinv_cargafecha_to3 = AV126CROINV_CargaFecha_To3;
			AV186Cro_inventariowwds_50_croinv_cargahora3 = AV127CROINV_CargaHora3;
			// The rest of the copies hold the column filters. Each comes as a pair: a from and _To
			// pair for ranges, or a value and _Sel pair for text and selection filters.
			AV187Cro_inventariowwds_51_tftbcountry = AV86TFtbCountry;
			AV188Cro_inventariowwds_52_tftbcountry_sel = AV87TFtbCountry_Sel;
			AV189Cro_inventariowwds_53_tfcroinv_velranex = AV64TFCROINV_VELRANEX;
			AV190Cro_inventariowwds_54_tfcroinv_velranex_to = AV84TFCROINV_VELRANEX_To;
			AV191Cro_inventariowwds_55_tfcroinv_mandante = AV40TFCROINV_Mandante;
			AV192Cro_inventariowwds_56_tfcroinv_mandante_to = AV41TFCROINV_Mandante_To;
			AV193Cro_inventariowwds_57_tfcroinv_modulo = AV42TFCROINV_Modulo;
			AV194Cro_inventariowwds_58_tfcroinv_modulo_to = AV43TFCROINV_Modulo_To;
			AV195Cro_inventariowwds_59_tfcroinv_ninv = AV44TFCROINV_NINV;
			AV196Cro_inventariowwds_60_tfcroinv_ninv_to = AV45TFCROINV_NINV_To;
			AV197Cro_inventariowwds_61_tfcroinv_empresa = AV88TFCROINV_Empresa;
			AV198Cro_inventariowwds_62_tfcroinv_empresa_sel = AV89TFCROINV_Empresa_Sel;
			AV199Cro_inventariowwds_63_tfcroinv_homologado = AV78TFCROINV_Homologado;
			AV200Cro_inventariowwds_64_tfcroinv_homologado_to = AV79TFCROINV_Homologado_To;
			AV201Cro_inventariowwds_65_tfcroinv_cargausuario = AV66TFCROINV_CargaUsuario;
			AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV67TFCROINV_CargaUsuario_Sel;
			AV203Cro_inventariowwds_67_tfcroinv_cargafecha = AV68TFCROINV_CargaFecha;
			AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV69TFCROINV_CargaFecha_To;
			AV205Cro_inventariowwds_69_tfcroinv_cargahora = AV73TFCROINV_CargaHora;
			AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV83TFCROINV_CargaHora_Sel;
			// The offset must be at least one full page to step back. For example, with 10 rows
			// per page an offset of 30 becomes 20, while an offset of 5 takes the else branch.
			if ( ! ( ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) ) )
			{
				// Only offsets of one page or more reach this step, so the result is never
				// negative. An offset of 10 with 10 rows per page gives 0, the first page.
				GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage();
			}
			else
			{
				// Returning here skips the hidden-field write, the refresh and the hash call, so
				// the client keeps its current offset and page.
				return (short)(2) ;
			}
			// The new offset is written as a whole number with no decimals and with leading spaces
			// trimmed. It goes into the hidden field GRID_nFirstRecordOnPage, so the next request
			// starts from the page just chosen.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is redrawn here only when the request runs in full Ajax mode. In any other
			// mode this method does not refresh the grid.
			if ( isFullAjaxMode( ) )
			{
				// The refresh receives the live filter fields, not the AV137–AV206 copies. Its
				// argument order differs from the copy order: the date "from" values follow the
				// three filter groups, and the date "_To" values follow AV136Pgmname. Any change
				// must match the parameter order of gxgrGrid_refresh exactly.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
			}
			// This call comes after the hidden field and the optional refresh, on the path where
			// the page actually changed.
			send_integrity_footer_hashes( ) ;
			// 0 tells the caller that the offset moved, as opposed to the 2 returned when the grid
			// is already on its first page.
			return (short)(0) ;
		}

		/// <summary>
		/// Sets the first-row offset to the start of the final page, using the total record count
		/// and the page size. It always returns 0.
		/// </summary>
		protected short subgrid_lastpage( )
		{
			// The same one-to-one copy of the filter values as in subgrid_previouspage. Here it is
			// done before subGrid_fnc_Recordcount is called, so the count is taken with the copies
			// equal to the current filters.
			AV137Cro_inventariowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV138Cro_inventariowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV139Cro_inventariowwds_3_tbcountry1 = AV107tbCountry1;
			AV140Cro_inventariowwds_4_croinv_velranex1 = AV90CROINV_VELRANEX1;
			AV141Cro_inventariowwds_5_croinv_mandante1 = AV19CROINV_Mandante1;
			AV142Cro_inventariowwds_6_croinv_modulo1 = AV91CROINV_Modulo1;
			AV143Cro_inventariowwds_7_croinv_ninv1 = AV92CROINV_NINV1;
			AV144Cro_inventariowwds_8_croinv_nc1 = AV61CROINV_NC1;
			AV145Cro_inventariowwds_9_croinv_empresa1 = AV93CROINV_Empresa1;
			AV146Cro_inventariowwds_10_croinv_homologado1 = AV94CROINV_Homologado1;
			AV147Cro_inventariowwds_11_croinv_cargausuario1 = AV108CROINV_CargaUsuario1;
			AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV109CROINV_FechaRecepSocio1;
			AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV110CROINV_FechaRecepSocio_To1;
			AV150Cro_inventariowwds_14_croinv_cargafecha1 = AV111CROINV_CargaFecha1;
			AV151Cro_inventariowwds_15_croinv_cargafecha_to1 = AV112CROINV_CargaFecha_To1;
			AV152Cro_inventariowwds_16_croinv_cargahora1 = AV113CROINV_CargaHora1;
			AV153Cro_inventariowwds_17_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV154Cro_inventariowwds_18_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV155Cro_inventariowwds_19_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV156Cro_inventariowwds_20_tbcountry2 = AV114tbCountry2;
			AV157Cro_inventariowwds_21_croinv_velranex2 = AV95CROINV_VELRANEX2;
			AV158Cro_inventariowwds_22_croinv_mandante2 = AV23CROINV_Mandante2;
			AV159Cro_inventariowwds_23_croinv_modulo2 = AV96CROINV_Modulo2;
			AV160Cro_inventariowwds_24_croinv_ninv2 = AV97CROINV_NINV2;
			AV161Cro_inventariowwds_25_croinv_nc2 = AV62CROINV_NC2;
			AV162Cro_inventariowwds_26_croinv_empresa2 = AV98CROINV_Empresa2;
			AV163Cro_inventariowwds_27_croinv_homologado2 = AV99CROINV_Homologado2;
			AV164Cro_inventariowwds_28_croinv_cargausuario2 = AV115CROINV_CargaUsuario2;
			AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 = AV116CROINV_FechaRecepSocio2;
			AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = AV117CROINV_FechaRecepSocio_To2;
			AV167Cro_inventariowwds_31_croinv_cargafecha2 = AV118CROINV_CargaFecha2;
			AV168Cro_inventariowwds_32_croinv_cargafecha_to2 = AV119CROINV_CargaFecha_To2;
			AV169Cro_inventariowwds_33_croinv_cargahora2 = AV120CROINV_CargaHora2;
			AV170Cro_inventariowwds_34_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV171Cro_inventariowwds_35_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV172Cro_inventariowwds_36_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV173Cro_inventariowwds_37_tbcountry3 = AV121tbCountry3;
			AV174Cro_inventariowwds_38_croinv_velranex3 = AV100CROINV_VELRANEX3;
			AV175Cro_inventariowwds_39_croinv_mandante3 = AV27CROINV_Mandante3;
			AV176Cro_inventariowwds_40_croinv_modulo3 = AV101CROINV_Modulo3;
			AV177Cro_inventariowwds_41_croinv_ninv3 = AV102CROINV_NINV3;
			AV178Cro_inventariowwds_42_croinv_nc3 = AV63CROINV_NC3;
			AV179Cro_inventariowwds_43_croinv_empresa3 = AV103CROINV_Empresa3;
			AV180Cro_inventariowwds_44_croinv_homologado3 = AV104CROINV_Homologado3;
			AV181Cro_inventariowwds_45_croinv_cargausuario3 = AV122CROINV_CargaUsuario3;
			AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 = AV123CROINV_FechaRecepSocio3;
			AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = AV124CROINV_FechaRecepSocio_To3;
			AV184Cro_inventariowwds_48_croinv_cargafecha3 = AV125CROINV_CargaFecha3;
			AV185Cro_inventariowwds_49_croinv_cargafecha_to3 = AV126CROINV_CargaFecha_To3;
			AV186Cro_inventariowwds_50_croinv_cargahora3 = AV127CROINV_CargaHora3;
			AV187Cro_inventariowwds_51_tftbcountry = AV86TFtbCountry;
			AV188Cro_inventariowwds_52_tftbcountry_sel = AV87TFtbCountry_Sel;
			AV189Cro_inventariowwds_53_tfcroinv_velranex = AV64TFCROINV_VELRANEX;
			AV190Cro_inventariowwds_54_tfcroinv_velranex_to = AV84TFCROINV_VELRANEX_To;
			AV191Cro_inventariowwds_55_tfcroinv_mandante = AV40TFCROINV_Mandante;
			AV192Cro_inventariowwds_56_tfcroinv_mandante_to = AV41TFCROINV_Mandante_To;
			AV193Cro_inventariowwds_57_tfcroinv_modulo = AV42TFCROINV_Modulo;
			AV194Cro_inventariowwds_58_tfcroinv_modulo_to = AV43TFCROINV_Modulo_To;
			AV195Cro_inventariowwds_59_tfcroinv_ninv = AV44TFCROINV_NINV;
			AV196Cro_inventariowwds_60_tfcroinv_ninv_to = AV45TFCROINV_NINV_To;
			AV197Cro_inventariowwds_61_tfcroinv_empresa = AV88TFCROINV_Empresa;
			AV198Cro_inventariowwds_62_tfcroinv_empresa_sel = AV89TFCROINV_Empresa_Sel;
			AV199Cro_inventariowwds_63_tfcroinv_homologado = AV78TFCROINV_Homologado;
			AV200Cro_inventariowwds_64_tfcroinv_homologado_to = AV79TFCROINV_Homologado_To;
			AV201Cro_inventariowwds_65_tfcroinv_cargausuario = AV66TFCROINV_CargaUsuario;
			AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV67TFCROINV_CargaUsuario_Sel;
			AV203Cro_inventariowwds_67_tfcroinv_cargafecha = AV68TFCROINV_CargaFecha;
			AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV69TFCROINV_CargaFecha_To;
			AV205Cro_inventariowwds_69_tfcroinv_cargahora = AV73TFCROINV_CargaHora;
			AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV83TFCROINV_CargaHora_Sel;
			// The count is stored in GRID_nRecordCount and then reused for both the comparison and
			// the offset arithmetic below.
			GRID_nRecordCount = subGrid_fnc_Recordcount();
			// When every record fits on one page, including the case of zero records, the offset
			// is simply 0.
			if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
			{
				// The arithmetic depends on whether the count divides evenly by the page size,
				// because a zero remainder would otherwise point past the last row.
				if ( (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
				{
					// Evenly divided case: the offset is the count minus one full page. For 30
					// records at 10 per page the offset is 20, so rows 21–30 are shown.
					GRID_nFirstRecordOnPage = GRID_nRecordCount - subGrid_fnc_Recordsperpage( );
				}
				else
				{
					// Partial last page: the remainder is subtracted so the page holds only the
					// leftover rows. For 25 records at 10 per page, 25 % 10 = 5 and the offset is
					// 20, so rows 21–25 are shown.
					GRID_nFirstRecordOnPage = GRID_nRecordCount - (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )));
				}
			}
			else
			{
				// Covers counts from 0 up to one page size. For 7 records at 10 per page the
				// single page starts at row 0.
				GRID_nFirstRecordOnPage = 0;
			}
			// The same offset write as in subgrid_previouspage. Here it happens on every path,
			// since this method has no early return.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				// This call takes the same argument list, in the same order, as the refresh in
				// subgrid_previouspage. A parameter added to gxgrGrid_refresh must be added to
				// both calls.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
			}
			// Sent after the offset is stored and the grid is refreshed, which is the same order
			// as in the previous-page handler.
			send_integrity_footer_hashes( ) ;
			// Unlike subgrid_previouspage, this method has no "no move" result. It returns 0 even
			// when the offset was already on the last page.
			return (short)(0) ;
		}
	}
}
