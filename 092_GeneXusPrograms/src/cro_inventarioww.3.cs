/*
 * Counts the inventory rows that the grid's current filters let through. subGrid_fnc_Recordcount
 * copies every filter value the page holds into a parallel set of AV137 to AV206 fields. It hands
 * those values, the row attribute fields and the sort settings to cursor 1 through dynParam. It
 * then turns the text filters into patterns ending in % wildcards, executes cursor 1 and reads
 * back a single count. The copies, the patterns and the count are fields of the partial class, so
 * they stay set after the call, and cursor 1 is closed before the method returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Web Program: cro_inventarioww
	/// </summary>
	public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gets its result in a fixed order: copy the filters, register them with dynParam, build
		/// the wildcard patterns, execute, read element 0 of the count buffer, then close. dynParam
		/// and execute both address cursor 1, and dynParam runs first. Only the first element of
		/// the count buffer is read, so the statement is expected to yield one row that holds the
		/// total. A change to any filter must be made in all three places: the copy block, the
		/// dynParam array and the execute argument list.
		/// </summary>
		protected int subGrid_fnc_Recordcount( )
		{
			// Row 1 of the dynamic filters: its selector, its operator and one value per
			// filterable column are copied unchanged into the fields that feed cursor 1. Every
			// value is copied whatever the selector holds, so the cursor always receives the full
			// set. Unlike rows 2 and 3, no enabled flag is copied for this row.
			AV137Cro_inventariowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV138Cro_inventariowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			// Country is a text value; it reaches execute only in its pattern form lV139, built
			// further down.
			AV139Cro_inventariowwds_3_tbcountry1 = AV107tbCountry1;
			// VELRANEX, client, module, inventory number, NC and approval status are passed to
			// execute unchanged, each three times in a row.
			AV140Cro_inventariowwds_4_croinv_velranex1 = AV90CROINV_VELRANEX1;
			AV141Cro_inventariowwds_5_croinv_mandante1 = AV19CROINV_Mandante1;
			AV142Cro_inventariowwds_6_croinv_modulo1 = AV91CROINV_Modulo1;
			AV143Cro_inventariowwds_7_croinv_ninv1 = AV92CROINV_NINV1;
			AV144Cro_inventariowwds_8_croinv_nc1 = AV61CROINV_NC1;
			// Company is a text value that gets a single % appended further down, rather than
			// being padded.
			AV145Cro_inventariowwds_9_croinv_empresa1 = AV93CROINV_Empresa1;
			AV146Cro_inventariowwds_10_croinv_homologado1 = AV94CROINV_Homologado1;
			// Load user is a text value that is padded with % to 30 characters further down.
			AV147Cro_inventariowwds_11_croinv_cargausuario1 = AV108CROINV_CargaUsuario1;
			// Reception date and load date each come as a from value plus a _to value, which gives
			// a range for each. In the execute list the from value is passed four times and the
			// _to value once.
			AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV109CROINV_FechaRecepSocio1;
			AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV110CROINV_FechaRecepSocio_To1;
			AV150Cro_inventariowwds_14_croinv_cargafecha1 = AV111CROINV_CargaFecha1;
			AV151Cro_inventariowwds_15_croinv_cargafecha_to1 = AV112CROINV_CargaFecha_To1;
			// Load hour is a text value that is padded with % to 8 characters further down.
			AV152Cro_inventariowwds_16_croinv_cargahora1 = AV113CROINV_CargaHora1;
			// Row 2 starts with its enabled flag, then repeats row 1's layout: selector, operator
			// and the same value fields in the same order.
			AV153Cro_inventariowwds_17_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV154Cro_inventariowwds_18_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV155Cro_inventariowwds_19_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			// Row 2's country, company, load user and load hour go through the same pattern
			// building as row 1, into lV156, lV162, lV164 and lV169.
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
			// Row 3 has the same layout as row 2, starting with its enabled flag.
			AV170Cro_inventariowwds_34_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV171Cro_inventariowwds_35_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV172Cro_inventariowwds_36_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			// Row 3's text values become lV173, lV179, lV181 and lV186 further down.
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
			// Column filters come in two shapes. Country, company, load user and load hour have a
			// typed text value plus a _sel value. VELRANEX, client, module, inventory number, approval
			// status and load date have a from value plus a _to value.
			AV187Cro_inventariowwds_51_tftbcountry = AV86TFtbCountry;
			// The _sel value for country is passed to execute as is, while the typed value reaches
			// it only as the pattern lV187.
			AV188Cro_inventariowwds_52_tftbcountry_sel = AV87TFtbCountry_Sel;
			// For the from/_to column filters, each value is passed to execute exactly once,
			// unlike the dynamic rows, where the same value is repeated.
			AV189Cro_inventariowwds_53_tfcroinv_velranex = AV64TFCROINV_VELRANEX;
			AV190Cro_inventariowwds_54_tfcroinv_velranex_to = AV84TFCROINV_VELRANEX_To;
			AV191Cro_inventariowwds_55_tfcroinv_mandante = AV40TFCROINV_Mandante;
			AV192Cro_inventariowwds_56_tfcroinv_mandante_to = AV41TFCROINV_Mandante_To;
			AV193Cro_inventariowwds_57_tfcroinv_modulo = AV42TFCROINV_Modulo;
			AV194Cro_inventariowwds_58_tfcroinv_modulo_to = AV43TFCROINV_Modulo_To;
			AV195Cro_inventariowwds_59_tfcroinv_ninv = AV44TFCROINV_NINV;
			AV196Cro_inventariowwds_60_tfcroinv_ninv_to = AV45TFCROINV_NINV_To;
			AV197Cro_inventariowwds_61_tfcroinv_empresa = AV88TFCROINV_Empresa;
			// As with country, the company _sel value is passed unchanged, and the typed value is
			// turned into the pattern lV197.
			AV198Cro_inventariowwds_62_tfcroinv_empresa_sel = AV89TFCROINV_Empresa_Sel;
			AV199Cro_inventariowwds_63_tfcroinv_homologado = AV78TFCROINV_Homologado;
			AV200Cro_inventariowwds_64_tfcroinv_homologado_to = AV79TFCROINV_Homologado_To;
			AV201Cro_inventariowwds_65_tfcroinv_cargausuario = AV66TFCROINV_CargaUsuario;
			// The load user _sel value is passed unchanged; the typed value becomes lV201, padded
			// to 30.
			AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV67TFCROINV_CargaUsuario_Sel;
			AV203Cro_inventariowwds_67_tfcroinv_cargafecha = AV68TFCROINV_CargaFecha;
			AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV69TFCROINV_CargaFecha_To;
			AV205Cro_inventariowwds_69_tfcroinv_cargahora = AV73TFCROINV_CargaHora;
			// The load hour _sel value is passed unchanged; the typed value becomes lV205, padded
			// to 8.
			AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV83TFCROINV_CargaHora_Sel;
			// Registers the filter state for cursor 1 before it runs. Positions in the object
			// array matter. For each column with a text and a _sel value, the _sel value comes
			// first here, the reverse of the order used in the execute list. The filter values are
			// followed by the row attribute fields, from A1tbCountry to A1069CROINV_CargaHora, and
			// then by AV14OrderedBy and AV15OrderedDsc. Adding or moving an entry means adjusting
			// the int array that follows, which is passed as given.
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV137Cro_inventariowwds_1_dynamicfiltersselector1 ,
			                                     AV138Cro_inventariowwds_2_dynamicfiltersoperator1 ,
			                                     AV139Cro_inventariowwds_3_tbcountry1 ,
			                                     AV140Cro_inventariowwds_4_croinv_velranex1 ,
			                                     AV141Cro_inventariowwds_5_croinv_mandante1 ,
			                                     AV142Cro_inventariowwds_6_croinv_modulo1 ,
			                                     AV143Cro_inventariowwds_7_croinv_ninv1 ,
			                                     AV144Cro_inventariowwds_8_croinv_nc1 ,
			                                     AV145Cro_inventariowwds_9_croinv_empresa1 ,
			                                     AV146Cro_inventariowwds_10_croinv_homologado1 ,
			                                     AV147Cro_inventariowwds_11_croinv_cargausuario1 ,
			                                     AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
			                                     AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
			                                     AV150Cro_inventariowwds_14_croinv_cargafecha1 ,
			                                     AV151Cro_inventariowwds_15_croinv_cargafecha_to1 ,
			                                     AV152Cro_inventariowwds_16_croinv_cargahora1 ,
			                                     AV153Cro_inventariowwds_17_dynamicfiltersenabled2 ,
			                                     AV154Cro_inventariowwds_18_dynamicfiltersselector2 ,
			                                     AV155Cro_inventariowwds_19_dynamicfiltersoperator2 ,
			                                     AV156Cro_inventariowwds_20_tbcountry2 ,
			                                     AV157Cro_inventariowwds_21_croinv_velranex2 ,
			                                     AV158Cro_inventariowwds_22_croinv_mandante2 ,
			                                     AV159Cro_inventariowwds_23_croinv_modulo2 ,
			                                     AV160Cro_inventariowwds_24_croinv_ninv2 ,
			                                     AV161Cro_inventariowwds_25_croinv_nc2 ,
			                                     AV162Cro_inventariowwds_26_croinv_empresa2 ,
			                                     AV163Cro_inventariowwds_27_croinv_homologado2 ,
			                                     AV164Cro_inventariowwds_28_croinv_cargausuario2 ,
			                                     AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
			                                     AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
			                                     AV167Cro_inventariowwds_31_croinv_cargafecha2 ,
			                                     AV168Cro_inventariowwds_32_croinv_cargafecha_to2 ,
			                                     AV169Cro_inventariowwds_33_croinv_cargahora2 ,
			                                     AV170Cro_inventariowwds_34_dynamicfiltersenabled3 ,
			                                     AV171Cro_inventariowwds_35_dynamicfiltersselector3 ,
			                                     AV172Cro_inventariowwds_36_dynamicfiltersoperator3 ,
			                                     AV173Cro_inventariowwds_37_tbcountry3 ,
			                                     AV174Cro_inventariowwds_38_croinv_velranex3 ,
			                                     AV175Cro_inventariowwds_39_croinv_mandante3 ,
			                                     AV176Cro_inventariowwds_40_croinv_modulo3 ,
			                                     AV177Cro_inventariowwds_41_croinv_ninv3 ,
			                                     AV178Cro_inventariowwds_42_croinv_nc3 ,
			                                     AV179Cro_inventariowwds_43_croinv_empresa3 ,
			                                     AV180Cro_inventariowwds_44_croinv_homologado3 ,
			                                     AV181Cro_inventariowwds_45_croinv_cargausuario3 ,
			                                     AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
			                                     AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
			                                     AV184Cro_inventariowwds_48_croinv_cargafecha3 ,
			                                     AV185Cro_inventariowwds_49_croinv_cargafecha_to3 ,
			                                     AV186Cro_inventariowwds_50_croinv_cargahora3 ,
			                                     AV188Cro_inventariowwds_52_tftbcountry_sel ,
			                                     AV187Cro_inventariowwds_51_tftbcountry ,
			                                     AV189Cro_inventariowwds_53_tfcroinv_velranex ,
			                                     AV190Cro_inventariowwds_54_tfcroinv_velranex_to ,
			                                     AV191Cro_inventariowwds_55_tfcroinv_mandante ,
			                                     AV192Cro_inventariowwds_56_tfcroinv_mandante_to ,
			                                     AV193Cro_inventariowwds_57_tfcroinv_modulo ,
			                                     AV194Cro_inventariowwds_58_tfcroinv_modulo_to ,
			                                     AV195Cro_inventariowwds_59_tfcroinv_ninv ,
			                                     AV196Cro_inventariowwds_60_tfcroinv_ninv_to ,
			                                     AV198Cro_inventariowwds_62_tfcroinv_empresa_sel ,
			                                     AV197Cro_inventariowwds_61_tfcroinv_empresa ,
			                                     AV199Cro_inventariowwds_63_tfcroinv_homologado ,
			                                     AV200Cro_inventariowwds_64_tfcroinv_homologado_to ,
			                                     AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
			                                     AV201Cro_inventariowwds_65_tfcroinv_cargausuario ,
			                                     AV203Cro_inventariowwds_67_tfcroinv_cargafecha ,
			                                     AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
			                                     AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
			                                     AV205Cro_inventariowwds_69_tfcroinv_cargahora ,
			                                     A1tbCountry ,
			                                     A1071CROINV_VELRANEX ,
			                                     A1035CROINV_Mandante ,
			                                     A1036CROINV_Modulo ,
			                                     A1037CROINV_NINV ,
			                                     A1038CROINV_NC ,
			                                     A1072CROINV_Empresa ,
			                                     A1070CROINV_Homologado ,
			                                     A1067CROINV_CargaUsuario ,
			                                     A1066CROINV_FechaRecepSocio ,
			                                     A1068CROINV_CargaFecha ,
			                                     A1069CROINV_CargaHora ,
			                                     AV14OrderedBy ,
			                                     AV15OrderedDsc } ,
			                                     new int[]{
			                                     2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 3, 3, 3, 3, 3, 10, 2, 10, 10, 8, 10, 8, 10, 10, 2, 10
			                                     }
			});
			// Row 1 country pattern: trailing blanks are trimmed, then % is padded on the right up
			// to 3 characters. 'AR' becomes 'AR%', and an empty value becomes '%%%'. A full
			// three-letter value such as 'ARG' gets no % at all. The next line repeats the same
			// assignment with the same result.
			lV139Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1), 3, "%");
			lV139Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1), 3, "%");
			// Company gets exactly one % appended after trimming, so its length is not fixed.
			// 'ACME ' becomes 'ACME%', and an empty value becomes '%'. The next line recomputes
			// the same value.
			lV145Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1), "%", "");
			lV145Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1), "%", "");
			// Load user is padded with % to 30 characters after trimming. 'jdoe' becomes 'jdoe'
			// followed by 26 % characters, and an empty value becomes 30 % characters.
			lV147Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
			lV147Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
			// Load hour is padded with % to 8 characters after trimming. '10:' becomes '10:%%%%%',
			// and a full value such as '10:15:00' gets no wildcard.
			lV152Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
			lV152Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
			// Row 2's text values use the same widths and rules as row 1: 3 for country, a single
			// appended % for company, 30 for load user and 8 for load hour.
			lV156Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2), 3, "%");
			lV156Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2), 3, "%");
			lV162Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2), "%", "");
			lV162Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2), "%", "");
			lV164Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
			lV164Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
			lV169Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
			lV169Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
			// Row 3's text values use the same rules again. Each pattern is still computed even
			// when the row's enabled flag is off, because execute always takes every parameter.
			lV173Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3), 3, "%");
			lV173Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3), 3, "%");
			lV179Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3), "%", "");
			lV179Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3), "%", "");
			lV181Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
			lV181Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
			lV186Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
			lV186Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
			// The column filter patterns are built once each, with the same widths as the dynamic
			// rows. The _sel values next to them are never turned into patterns.
			lV187Cro_inventariowwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV187Cro_inventariowwds_51_tftbcountry), 3, "%");
			lV197Cro_inventariowwds_61_tfcroinv_empresa = StringUtil.Concat( StringUtil.RTrim( AV197Cro_inventariowwds_61_tfcroinv_empresa), "%", "");
			lV201Cro_inventariowwds_65_tfcroinv_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV201Cro_inventariowwds_65_tfcroinv_cargausuario), 30, "%");
			// This is the last pattern. Execute follows and passes the lV pattern for each text
			// value, never the raw AV text, keeping the order and repeat counts the cursor
			// statement expects.
			lV205Cro_inventariowwds_69_tfcroinv_cargahora = StringUtil.PadR( StringUtil.RTrim( AV205Cro_inventariowwds_69_tfcroinv_cargahora), 8, "%");
			/* Using cursor H006K3 */
			pr_default.execute(1, new Object[] {lV139Cro_inventariowwds_3_tbcountry1, lV139Cro_inventariowwds_3_tbcountry1, AV140Cro_inventariowwds_4_croinv_velranex1, AV140Cro_inventariowwds_4_croinv_velranex1, AV140Cro_inventariowwds_4_croinv_velranex1, AV141Cro_inventariowwds_5_croinv_mandante1, AV141Cro_inventariowwds_5_croinv_mandante1, AV141Cro_inventariowwds_5_croinv_mandante1, AV142Cro_inventariowwds_6_croinv_modulo1, AV142Cro_inventariowwds_6_croinv_modulo1, AV142Cro_inventariowwds_6_croinv_modulo1, AV143Cro_inventariowwds_7_croinv_ninv1, AV143Cro_inventariowwds_7_croinv_ninv1, AV143Cro_inventariowwds_7_croinv_ninv1, AV144Cro_inventariowwds_8_croinv_nc1, AV144Cro_inventariowwds_8_croinv_nc1, AV144Cro_inventariowwds_8_croinv_nc1, lV145Cro_inventariowwds_9_croinv_empresa1, lV145Cro_inventariowwds_9_croinv_empresa1, AV146Cro_inventariowwds_10_croinv_homologado1, AV146Cro_inventariowwds_10_croinv_homologado1, AV146Cro_inventariowwds_10_croinv_homologado1, lV147Cro_inventariowwds_11_croinv_cargausuario1, lV147Cro_inventariowwds_11_croinv_cargausuario1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV151Cro_inventariowwds_15_croinv_cargafecha_to1, lV152Cro_inventariowwds_16_croinv_cargahora1, lV152Cro_inventariowwds_16_croinv_cargahora1, lV156Cro_inventariowwds_20_tbcountry2, lV156Cro_inventariowwds_20_tbcountry2, AV157Cro_inventariowwds_21_croinv_velranex2, AV157Cro_inventariowwds_21_croinv_velranex2, AV157Cro_inventariowwds_21_croinv_velranex2, AV158Cro_inventariowwds_22_croinv_mandante2, AV158Cro_inventariowwds_22_croinv_mandante2, AV158Cro_inventariowwds_22_croinv_mandante2, AV159Cro_inventariowwds_23_croinv_modulo2, AV159Cro_inventariowwds_23_croinv_modulo2, AV159Cro_inventariowwds_23_croinv_modulo2, AV160Cro_inventariowwds_24_croinv_ninv2, AV160Cro_inventariowwds_24_croinv_ninv2, AV160Cro_inventariowwds_24_croinv_ninv2, AV161Cro_inventariowwds_25_croinv_nc2, AV161Cro_inventariowwds_25_croinv_nc2, AV161Cro_inventariowwds_25_croinv_nc2, lV162Cro_inventariowwds_26_croinv_empresa2, lV162Cro_inventariowwds_26_croinv_empresa2, AV163Cro_inventariowwds_27_croinv_homologado2, AV163Cro_inventariowwds_27_croinv_homologado2, AV163Cro_inventariowwds_27_croinv_homologado2, lV164Cro_inventariowwds_28_croinv_cargausuario2, lV164Cro_inventariowwds_28_croinv_cargausuario2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV168Cro_inventariowwds_32_croinv_cargafecha_to2, lV169Cro_inventariowwds_33_croinv_cargahora2, lV169Cro_inventariowwds_33_croinv_cargahora2, lV173Cro_inventariowwds_37_tbcountry3, lV173Cro_inventariowwds_37_tbcountry3, AV174Cro_inventariowwds_38_croinv_velranex3, AV174Cro_inventariowwds_38_croinv_velranex3, AV174Cro_inventariowwds_38_croinv_velranex3, AV175Cro_inventariowwds_39_croinv_mandante3, AV175Cro_inventariowwds_39_croinv_mandante3, AV175Cro_inventariowwds_39_croinv_mandante3, AV176Cro_inventariowwds_40_croinv_modulo3, AV176Cro_inventariowwds_40_croinv_modulo3, AV176Cro_inventariowwds_40_croinv_modulo3, AV177Cro_inventariowwds_41_croinv_ninv3, AV177Cro_inventariowwds_41_croinv_ninv3, AV177Cro_inventariowwds_41_croinv_ninv3, AV178Cro_inventariowwds_42_croinv_nc3, AV178Cro_inventariowwds_42_croinv_nc3, AV178Cro_inventariowwds_42_croinv_nc3, lV179Cro_inventariowwds_43_croinv_empresa3, lV179Cro_inventariowwds_43_croinv_empresa3, AV180Cro_inventariowwds_44_croinv_homologado3, AV180Cro_inventariowwds_44_croinv_homologado3, AV180Cro_inventariowwds_44_croinv_homologado3, lV181Cro_inventariowwds_45_croinv_cargausuario3, lV181Cro_inventariowwds_45_croinv_cargausuario3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV185Cro_inventariowwds_49_croinv_cargafecha_to3, lV186Cro_inventariowwds_50_croinv_cargahora3, lV186Cro_inventariowwds_50_croinv_cargahora3, lV187Cro_inventariowwds_51_tftbcountry, AV188Cro_inventariowwds_52_tftbcountry_sel, AV189Cro_inventariowwds_53_tfcroinv_velranex, AV190Cro_inventariowwds_54_tfcroinv_velranex_to, AV191Cro_inventariowwds_55_tfcroinv_mandante, AV192Cro_inventariowwds_56_tfcroinv_mandante_to, AV193Cro_inventariowwds_57_tfcroinv_modulo, AV194Cro_inventariowwds_58_tfcroinv_modulo_to, AV195Cro_inventariowwds_59_tfcroinv_ninv, AV196Cro_inventariowwds_60_tfcroinv_ninv_to, lV197Cro_inventariowwds_61_tfcroinv_empresa, AV198Cro_inventariowwds_62_tfcroinv_empresa_sel, AV199Cro_inventariowwds_63_tfcroinv_homologado, AV200Cro_inventariowwds_64_tfcroinv_homologado_to, lV201Cro_inventariowwds_65_tfcroinv_cargausuario, AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel, AV203Cro_inventariowwds_67_tfcroinv_cargafecha, AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to, lV205Cro_inventariowwds_69_tfcroinv_cargahora, AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel});
			// The cursor returns the total in the first element of its output buffer. Only that
			// element is read, and no loop over rows is needed.
			GRID_nRecordCount = H006K3_AGRID_nRecordCount[0];
			// Cursor 1 is closed once the count has been read, so each later call registers and
			// runs it again from scratch.
			pr_default.close(1);
			// The stored count is returned with an explicit cast to int.
			return (int)(GRID_nRecordCount) ;
		}

	}
}
