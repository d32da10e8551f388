/*
 * Pages a web grid of inventory records, tracking a zero-based offset of the first row shown.
 * subGrid_fnc_Recordsperpage turns the configured row count into a page size, and
 * subGrid_fnc_Currentpage derives a one-based page number from the offset and that size.
 * subgrid_firstpage and subgrid_nextpage follow the same path. Each copies every on-screen filter
 * value into its matching Cro_inventariowwds field, then sets or advances GRID_nFirstRecordOnPage
 * and writes it to a hidden form field. In full Ajax mode each then refreshes the grid with the
 * on-screen values, and finally sends the integrity footer hashes. subgrid_nextpage reads
 * GRID_nEOF, so that flag must already hold the end-of-data state when it is called.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Webpanels;
using System;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives the page size used by the other paging methods, or -1 when subGrid_Rows is zero or
		/// negative. For example, subGrid_Rows = 10 returns 10, and subGrid_Rows = 0 returns -1.
		/// This method never returns 0, so it is safe as the divisor in subGrid_fnc_Currentpage.
		/// </summary>
		protected int subGrid_fnc_Recordsperpage( )
		{
			// Only a positive row count counts as a real page size. Zero or a negative value falls
			// through to the -1 result.
			if ( subGrid_Rows > 0 )
			{
				return subGrid_Rows ;
			}
			else
			{
				return -1 ;
			}
		}

		/// <summary>
		/// Integer-divides the first-record offset by the page size and adds one, giving a
		/// one-based page number. With offset 20 and 10 rows per page: 20/10 = 2, plus 1 gives page
		/// 3. An offset of 25 gives 2.5, truncated by NumberUtil.Int to 2, so still page 3. An
		/// offset of 0 gives page 1 for any page size, including -1.
		/// </summary>
		protected int subGrid_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)((decimal)(GRID_nFirstRecordOnPage)/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
		}

		/// <summary>
		/// Moves the grid back to its first page. It snapshots the filters, resets the offset to
		/// zero, publishes the offset, refreshes in full Ajax mode and sends the integrity hashes.
		/// It always returns 0. Unlike subgrid_nextpage, it does not check the record count or the
		/// end-of-data flag.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			// The seventy assignments that follow copy each on-screen filter into the
			// Cro_inventariowwds field with the same suffix, numbered 1 to 70 in their names. This
			// block starts with dynamic filter row 1: selector, operator, then one value per
			// column, with from and to bounds for the two date filters. Any new filter must be
			// added to this block and to the identical block in subgrid_nextpage, or the two paths
			// will snapshot different values.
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
			// Dynamic filter row 2 starts here with its enabled flag. Row 1 has no enabled flag to
			// copy. Rows 2 and 3 otherwise repeat row 1's order of fields.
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
			// Dynamic filter row 3 starts here, with the same layout as row 2.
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
			// The column filters start here. Each column has either a value and a _Sel selection
			// (for the text columns) or a value and a _To upper bound (for the numeric and date
			// columns).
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
			// A first page always starts at record offset 0.
			GRID_nFirstRecordOnPage = 0;
			// Writes the offset to the hidden field as text. NToC formats it with up to 15 digits
			// and 0 decimals, and LTrim strips the leading padding. For example, 0 becomes "0" and
			// 20 becomes "20".
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// Only a full Ajax request refreshes the grid here. The call passes the on-screen AV
			// fields, not the Cro_inventariowwds copies, followed by the ordering, grid state,
			// authorization flags and Gx_date. The arguments are positional, and their order
			// groups the date filters after row 3's hour value. Any edit must keep that sequence
			// exactly as gxgrGrid_refresh expects.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
			}
			// Sent whether or not the refresh ran, after the reset offset has been written to the
			// hidden field.
			send_integrity_footer_hashes( ) ;
			// A 0 result means the move to the first page went ahead.
			return 0 ;
		}

		/// <summary>
		/// Advances the grid by one page when more rows can follow. It returns 2 straight away,
		/// without touching the offset, when the current page is short or end of data was reached.
		/// Otherwise it returns 0 or 2 according to GRID_nEOF after the refresh.
		/// </summary>
		protected short subgrid_nextpage( )
		{
			// Same filter snapshot as in subgrid_firstpage, in the same order. Both blocks must
			// stay in step.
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
			// The record count is taken after the filter snapshot, so it is computed with the
			// filters just copied.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// Advances only when the count reaches a full page and end of data has not been
			// flagged. With 10 rows per page, offset 20, a count of 10 and GRID_nEOF = 0, the
			// offset becomes 30. With a count of 7, it returns 2 and the offset stays at 20.
			if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
			{
				// The offset moves forward by exactly one page size, taken from
				// subGrid_fnc_Recordsperpage.
				GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
			}
			else
			{
				// The early return skips the hidden field, the grid property, the refresh and the
				// integrity hashes. The client is left with its previous offset.
				return (short)(2) ;
			}
			// Publishes the advanced offset in the same format subgrid_firstpage uses.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// Also stores the new offset as a property of the grid container object.
			// subgrid_firstpage does not do this.
			GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
			// Same full-Ajax refresh as in subgrid_firstpage, with the same positional argument
			// list.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
			}
			// Reached only when the offset actually advanced.
			send_integrity_footer_hashes( ) ;
			// GRID_nEOF is read after the refresh call, so the result reflects its value at that
			// point. 0 means it is still clear, and 2 means it is set.
			return (short)((GRID_nEOF==0) ? 0 : 2) ;
		}

		/// <summary>
		/// End-of-data flag for the grid. subgrid_nextpage treats 0 as more rows available and any
		/// other value as no further page.
		/// </summary>
		private short GRID_nEOF ;
		/// <summary>
		/// Filter operators and the Homologado filter values are held as short integers.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		private short AV94CROINV_Homologado1 ;
		private short AV22DynamicFiltersOperator2 ;
		private short AV99CROINV_Homologado2 ;
		private short AV26DynamicFiltersOperator3 ;
		private short AV104CROINV_Homologado3 ;
		/// <summary>
		/// Passed through to the grid refresh together with the filter values.
		/// </summary>
		private short AV39ManageFiltersExecutionStep ;
		private short AV78TFCROINV_Homologado ;
		private short AV79TFCROINV_Homologado_To ;
		/// <summary>
		/// Sort column code; AV15OrderedDsc holds the sort direction. Both are passed to the grid
		/// refresh.
		/// </summary>
		private short AV14OrderedBy ;
		/// <summary>
		/// Short-typed snapshot copies, filled only by the copy blocks in the two paging methods.
		/// </summary>
		private short AV138Cro_inventariowwds_2_dynamicfiltersoperator1 ;
		private short AV146Cro_inventariowwds_10_croinv_homologado1 ;
		private short AV155Cro_inventariowwds_19_dynamicfiltersoperator2 ;
		private short AV163Cro_inventariowwds_27_croinv_homologado2 ;
		private short AV172Cro_inventariowwds_36_dynamicfiltersoperator3 ;
		private short AV180Cro_inventariowwds_44_croinv_homologado3 ;
		private short AV199Cro_inventariowwds_63_tfcroinv_homologado ;
		private short AV200Cro_inventariowwds_64_tfcroinv_homologado_to ;
		/// <summary>
		/// Configured rows per page. A value of zero or less makes subGrid_fnc_Recordsperpage
		/// report -1.
		/// </summary>
		private int subGrid_Rows ;
		/// <summary>
		/// Integer filter values for dynamic rows 1 to 3; the suffix digit names the row.
		/// </summary>
		private int AV90CROINV_VELRANEX1 ;
		private int AV19CROINV_Mandante1 ;
		private int AV91CROINV_Modulo1 ;
		private int AV92CROINV_NINV1 ;
		private int AV61CROINV_NC1 ;
		private int AV95CROINV_VELRANEX2 ;
		private int AV23CROINV_Mandante2 ;
		private int AV96CROINV_Modulo2 ;
		private int AV97CROINV_NINV2 ;
		private int AV62CROINV_NC2 ;
		private int AV100CROINV_VELRANEX3 ;
		private int AV27CROINV_Mandante3 ;
		private int AV101CROINV_Modulo3 ;
		private int AV102CROINV_NINV3 ;
		private int AV63CROINV_NC3 ;
		/// <summary>
		/// Integer column filters, each stored as a from and _To pair.
		/// </summary>
		private int AV64TFCROINV_VELRANEX ;
		private int AV84TFCROINV_VELRANEX_To ;
		private int AV40TFCROINV_Mandante ;
		private int AV41TFCROINV_Mandante_To ;
		private int AV42TFCROINV_Modulo ;
		private int AV43TFCROINV_Modulo_To ;
		private int AV44TFCROINV_NINV ;
		private int AV45TFCROINV_NINV_To ;
		/// <summary>
		/// Integer snapshot copies of the row and column filters above, written by the paging
		/// methods.
		/// </summary>
		private int AV140Cro_inventariowwds_4_croinv_velranex1 ;
		private int AV141Cro_inventariowwds_5_croinv_mandante1 ;
		private int AV142Cro_inventariowwds_6_croinv_modulo1 ;
		private int AV143Cro_inventariowwds_7_croinv_ninv1 ;
		private int AV144Cro_inventariowwds_8_croinv_nc1 ;
		private int AV157Cro_inventariowwds_21_croinv_velranex2 ;
		private int AV158Cro_inventariowwds_22_croinv_mandante2 ;
		private int AV159Cro_inventariowwds_23_croinv_modulo2 ;
		private int AV160Cro_inventariowwds_24_croinv_ninv2 ;
		private int AV161Cro_inventariowwds_25_croinv_nc2 ;
		private int AV174Cro_inventariowwds_38_croinv_velranex3 ;
		private int AV175Cro_inventariowwds_39_croinv_mandante3 ;
		private int AV176Cro_inventariowwds_40_croinv_modulo3 ;
		private int AV177Cro_inventariowwds_41_croinv_ninv3 ;
		private int AV178Cro_inventariowwds_42_croinv_nc3 ;
		private int AV189Cro_inventariowwds_53_tfcroinv_velranex ;
		private int AV190Cro_inventariowwds_54_tfcroinv_velranex_to ;
		private int AV191Cro_inventariowwds_55_tfcroinv_mandante ;
		private int AV192Cro_inventariowwds_56_tfcroinv_mandante_to ;
		private int AV193Cro_inventariowwds_57_tfcroinv_modulo ;
		private int AV194Cro_inventariowwds_58_tfcroinv_modulo_to ;
		private int AV195Cro_inventariowwds_59_tfcroinv_ninv ;
		private int AV196Cro_inventariowwds_60_tfcroinv_ninv_to ;
		/// <summary>
		/// Zero-based index of the first record on the current page. It is set to 0 by
		/// subgrid_firstpage and advanced by one page size in subgrid_nextpage.
		/// </summary>
		private long GRID_nFirstRecordOnPage ;
		/// <summary>
		/// Record count stored by subgrid_nextpage before it decides whether a further page exists.
		/// </summary>
		private long GRID_nRecordCount ;
		/// <summary>
		/// String filter values for the country, user and hour filters of each dynamic row.
		/// </summary>
		private string AV107tbCountry1 ;
		private string AV108CROINV_CargaUsuario1 ;
		private string AV113CROINV_CargaHora1 ;
		private string AV114tbCountry2 ;
		private string AV115CROINV_CargaUsuario2 ;
		private string AV120CROINV_CargaHora2 ;
		private string AV121tbCountry3 ;
		private string AV122CROINV_CargaUsuario3 ;
		private string AV127CROINV_CargaHora3 ;
		/// <summary>
		/// String column filters, each paired with a _Sel selection.
		/// </summary>
		private string AV86TFtbCountry ;
		private string AV87TFtbCountry_Sel ;
		/// <summary>
		/// Passed unchanged to the grid refresh on both paging paths.
		/// </summary>
		private string AV136Pgmname ;
		private string AV66TFCROINV_CargaUsuario ;
		private string AV67TFCROINV_CargaUsuario_Sel ;
		private string AV73TFCROINV_CargaHora ;
		private string AV83TFCROINV_CargaHora_Sel ;
		/// <summary>
		/// String snapshot copies of the country, user and hour filters, written by the paging
		/// methods.
		/// </summary>
		private string AV139Cro_inventariowwds_3_tbcountry1 ;
		private string AV147Cro_inventariowwds_11_croinv_cargausuario1 ;
		private string AV152Cro_inventariowwds_16_croinv_cargahora1 ;
		private string AV156Cro_inventariowwds_20_tbcountry2 ;
		private string AV164Cro_inventariowwds_28_croinv_cargausuario2 ;
		private string AV169Cro_inventariowwds_33_croinv_cargahora2 ;
		private string AV173Cro_inventariowwds_37_tbcountry3 ;
		private string AV181Cro_inventariowwds_45_croinv_cargausuario3 ;
		private string AV186Cro_inventariowwds_50_croinv_cargahora3 ;
		private string AV188Cro_inventariowwds_52_tftbcountry_sel ;
		private string AV187Cro_inventariowwds_51_tftbcountry ;
		private string AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel ;
		private string AV201Cro_inventariowwds_65_tfcroinv_cargausuario ;
		private string AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel ;
		private string AV205Cro_inventariowwds_69_tfcroinv_cargahora ;
		/// <summary>
		/// Date filters for each dynamic row; the _To fields below hold the upper bound of each
		/// range.
		/// </summary>
		private DateTime AV109CROINV_FechaRecepSocio1 ;
		private DateTime AV111CROINV_CargaFecha1 ;
		private DateTime AV116CROINV_FechaRecepSocio2 ;
		private DateTime AV118CROINV_CargaFecha2 ;
		private DateTime AV123CROINV_FechaRecepSocio3 ;
		private DateTime AV125CROINV_CargaFecha3 ;
		private DateTime AV110CROINV_FechaRecepSocio_To1 ;
		private DateTime AV112CROINV_CargaFecha_To1 ;
		private DateTime AV117CROINV_FechaRecepSocio_To2 ;
		private DateTime AV119CROINV_CargaFecha_To2 ;
		private DateTime AV124CROINV_FechaRecepSocio_To3 ;
		private DateTime AV126CROINV_CargaFecha_To3 ;
		/// <summary>
		/// Date column filter range, made of a from value and a _To value.
		/// </summary>
		private DateTime AV68TFCROINV_CargaFecha ;
		private DateTime AV69TFCROINV_CargaFecha_To ;
		/// <summary>
		/// Passed to the grid refresh as its date argument.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// Date snapshot copies, filled in the same order as the dynamic row and column date
		/// filters.
		/// </summary>
		private DateTime AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 ;
		private DateTime AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ;
		private DateTime AV150Cro_inventariowwds_14_croinv_cargafecha1 ;
		private DateTime AV151Cro_inventariowwds_15_croinv_cargafecha_to1 ;
		private DateTime AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 ;
		private DateTime AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ;
		private DateTime AV167Cro_inventariowwds_31_croinv_cargafecha2 ;
		private DateTime AV168Cro_inventariowwds_32_croinv_cargafecha_to2 ;
		private DateTime AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 ;
		private DateTime AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ;
		private DateTime AV184Cro_inventariowwds_48_croinv_cargafecha3 ;
		private DateTime AV185Cro_inventariowwds_49_croinv_cargafecha_to3 ;
		private DateTime AV203Cro_inventariowwds_67_tfcroinv_cargafecha ;
		private DateTime AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to ;
		/// <summary>
		/// Enable flags for dynamic filter rows 2 and 3; row 1 has no such flag here.
		/// </summary>
		private bool AV20DynamicFiltersEnabled2 ;
		private bool AV24DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		/// <summary>
		/// Filter-state and authorization flags that are passed to the refresh but not copied into
		/// the snapshot.
		/// </summary>
		private bool AV29DynamicFiltersIgnoreFirst ;
		private bool AV28DynamicFiltersRemoving ;
		private bool AV106IsAuthorized_Display ;
		private bool AV60IsAuthorized_Insert ;
		/// <summary>
		/// Snapshot copies of the row 2 and row 3 enable flags.
		/// </summary>
		private bool AV153Cro_inventariowwds_17_dynamicfiltersenabled2 ;
		private bool AV170Cro_inventariowwds_34_dynamicfiltersenabled3 ;
		/// <summary>
		/// Selectors naming the column each dynamic filter row applies to, along with the company
		/// filter values.
		/// </summary>
		private string AV17DynamicFiltersSelector1 ;
		private string AV93CROINV_Empresa1 ;
		private string AV21DynamicFiltersSelector2 ;
		private string AV98CROINV_Empresa2 ;
		private string AV25DynamicFiltersSelector3 ;
		private string AV103CROINV_Empresa3 ;
		private string AV88TFCROINV_Empresa ;
		private string AV89TFCROINV_Empresa_Sel ;
		/// <summary>
		/// Snapshot copies of the selectors and company filters.
		/// </summary>
		private string AV137Cro_inventariowwds_1_dynamicfiltersselector1 ;
		private string AV145Cro_inventariowwds_9_croinv_empresa1 ;
		private string AV154Cro_inventariowwds_18_dynamicfiltersselector2 ;
		private string AV162Cro_inventariowwds_26_croinv_empresa2 ;
		private string AV171Cro_inventariowwds_35_dynamicfiltersselector3 ;
		private string AV179Cro_inventariowwds_43_croinv_empresa3 ;
		private string AV198Cro_inventariowwds_62_tfcroinv_empresa_sel ;
		private string AV197Cro_inventariowwds_61_tfcroinv_empresa ;
		/// <summary>
		/// Grid container; subgrid_nextpage records the advanced first-record offset on it.
		/// </summary>
		private GXWebGrid GridContainer ;
		/// <summary>
		/// Grid state and column selector objects, passed as-is to the grid refresh on both paging
		/// paths.
		/// </summary>
		private wwpbaseobjects.SdtWWPGridState AV11GridState ;
		private wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
	}

}
