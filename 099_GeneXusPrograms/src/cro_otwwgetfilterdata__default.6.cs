/*
 * Builds the text of one SELECT over the TORVALIX table that reads nineteen columns, orders by
 * CRO_ModeloCod, and adds a WHERE part built at run time from the caller's filter values. The
 * single method works through three dynamic filters, each made of a selector naming a column, an
 * operator code and a value, and then through per-column title filters that take like, exact and
 * range forms. Each possible condition owns a fixed index from 0 to 208 in a short array: a
 * condition that is emitted leaves its index at 0, and one that is skipped sets it to 1. Emitted
 * conditions go to AddWhere together with a shared StringBuilder, and that builder is appended
 * after the column list. The finished SQL string and the flag array come back together in a
 * two-element object array, and no state is kept between calls.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Programs;

namespace GeneXus.Programs {
public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Parameters arrive in a fixed order. First comes dynamic filter 1: its selector, its
	/// operator, then one value per column, with a from value and a to value for each date. Dynamic
	/// filters 2 and 3 have the same shape, each headed by an enabled flag. Then come the
	/// title-filter values, where each text column's selection value comes before its typed value
	/// and dates and CRO_Homologado come as from/to pairs. Last are nineteen values named after the
	/// table's columns. The return is object[2]: the SQL text and the short[209] flags. Reordering
	/// or adding conditions below shifts every later index.
	/// </summary>
	protected object[] conditional_P00B38(IGxContext context ,
			string AV154Cro_otwwds_1_dynamicfiltersselector1 ,
			short AV155Cro_otwwds_2_dynamicfiltersoperator1 ,
			string AV156Cro_otwwds_3_cro_velranex1 ,
			string AV157Cro_otwwds_4_cro_numot1 ,
			string AV158Cro_otwwds_5_cro_tipoot1 ,
			string AV159Cro_otwwds_6_cro_cliente1 ,
			string AV160Cro_otwwds_7_cro_patente1 ,
			string AV161Cro_otwwds_8_cro_marcacomp1 ,
			string AV162Cro_otwwds_9_cro_modelocod1 ,
			string AV163Cro_otwwds_10_cro_totalreb1 ,
			string AV164Cro_otwwds_11_cro_totalren1 ,
			string AV165Cro_otwwds_12_cro_foliointerno1 ,
			short AV166Cro_otwwds_13_cro_homologado1 ,
			DateTime AV167Cro_otwwds_14_cro_fechadev1 ,
			DateTime AV168Cro_otwwds_15_cro_fechadev_to1 ,
			DateTime AV169Cro_otwwds_16_cro_fechafact1 ,
			DateTime AV170Cro_otwwds_17_cro_fechafact_to1 ,
			DateTime AV171Cro_otwwds_18_cro_fechafactgar1 ,
			DateTime AV172Cro_otwwds_19_cro_fechafactgar_to1 ,
			DateTime AV173Cro_otwwds_20_cro_fechagdd1 ,
			DateTime AV174Cro_otwwds_21_cro_fechagdd_to1 ,
			DateTime AV175Cro_otwwds_22_cro_fechaorden1 ,
			DateTime AV176Cro_otwwds_23_cro_fechaorden_to1 ,
			DateTime AV177Cro_otwwds_24_cro_cargafecha1 ,
			DateTime AV178Cro_otwwds_25_cro_cargafecha_to1 ,
			string AV179Cro_otwwds_26_cro_cargahora1 ,
			string AV180Cro_otwwds_27_cro_cargausuario1 ,
			bool AV181Cro_otwwds_28_dynamicfiltersenabled2 ,
			string AV182Cro_otwwds_29_dynamicfiltersselector2 ,
			short AV183Cro_otwwds_30_dynamicfiltersoperator2 ,
			string AV184Cro_otwwds_31_cro_velranex2 ,
			string AV185Cro_otwwds_32_cro_numot2 ,
			string AV186Cro_otwwds_33_cro_tipoot2 ,
			string AV187Cro_otwwds_34_cro_cliente2 ,
			string AV188Cro_otwwds_35_cro_patente2 ,
			string AV189Cro_otwwds_36_cro_marcacomp2 ,
			string AV190Cro_otwwds_37_cro_modelocod2 ,
			string AV191Cro_otwwds_38_cro_totalreb2 ,
			string AV192Cro_otwwds_39_cro_totalren2 ,
			string AV193Cro_otwwds_40_cro_foliointerno2 ,
			short AV194Cro_otwwds_41_cro_homologado2 ,
			DateTime AV195Cro_otwwds_42_cro_fechadev2 ,
			DateTime AV196Cro_otwwds_43_cro_fechadev_to2 ,
			DateTime AV197Cro_otwwds_44_cro_fechafact2 ,
			DateTime AV198Cro_otwwds_45_cro_fechafact_to2 ,
			DateTime AV199Cro_otwwds_46_cro_fechafactgar2 ,
			DateTime AV200Cro_otwwds_47_cro_fechafactgar_to2 ,
			DateTime AV201Cro_otwwds_48_cro_fechagdd2 ,
			DateTime AV202Cro_otwwds_49_cro_fechagdd_to2 ,
			DateTime AV203Cro_otwwds_50_cro_fechaorden2 ,
			DateTime AV204Cro_otwwds_51_cro_fechaorden_to2 ,
			DateTime AV205Cro_otwwds_52_cro_cargafecha2 ,
			DateTime AV206Cro_otwwds_53_cro_cargafecha_to2 ,
			string AV207Cro_otwwds_54_cro_cargahora2 ,
			string AV208Cro_otwwds_55_cro_cargausuario2 ,
			bool AV209Cro_otwwds_56_dynamicfiltersenabled3 ,
			string AV210Cro_otwwds_57_dynamicfiltersselector3 ,
			short AV211Cro_otwwds_58_dynamicfiltersoperator3 ,
			string AV212Cro_otwwds_59_cro_velranex3 ,
			string AV213Cro_otwwds_60_cro_numot3 ,
			string AV214Cro_otwwds_61_cro_tipoot3 ,
			string AV215Cro_otwwds_62_cro_cliente3 ,
			string AV216Cro_otwwds_63_cro_patente3 ,
			string AV217Cro_otwwds_64_cro_marcacomp3 ,
			string AV218Cro_otwwds_65_cro_modelocod3 ,
			string AV219Cro_otwwds_66_cro_totalreb3 ,
			string AV220Cro_otwwds_67_cro_totalren3 ,
			string AV221Cro_otwwds_68_cro_foliointerno3 ,
			short AV222Cro_otwwds_69_cro_homologado3 ,
			DateTime AV223Cro_otwwds_70_cro_fechadev3 ,
			DateTime AV224Cro_otwwds_71_cro_fechadev_to3 ,
			DateTime AV225Cro_otwwds_72_cro_fechafact3 ,
			DateTime AV226Cro_otwwds_73_cro_fechafact_to3 ,
			DateTime AV227Cro_otwwds_74_cro_fechafactgar3 ,
			DateTime AV228Cro_otwwds_75_cro_fechafactgar_to3 ,
			DateTime AV229Cro_otwwds_76_cro_fechagdd3 ,
			DateTime AV230Cro_otwwds_77_cro_fechagdd_to3 ,
			DateTime AV231Cro_otwwds_78_cro_fechaorden3 ,
			DateTime AV232Cro_otwwds_79_cro_fechaorden_to3 ,
			DateTime AV233Cro_otwwds_80_cro_cargafecha3 ,
			DateTime AV234Cro_otwwds_81_cro_cargafecha_to3 ,
			string AV235Cro_otwwds_82_cro_cargahora3 ,
			string AV236Cro_otwwds_83_cro_cargausuario3 ,
			string AV238Cro_otwwds_85_tfcro_velranex_sel ,
			string AV237Cro_otwwds_84_tfcro_velranex ,
			string AV240Cro_otwwds_87_tfcro_numot_sel ,
			string AV239Cro_otwwds_86_tfcro_numot ,
			string AV242Cro_otwwds_89_tfcro_tipoot_sel ,
			string AV241Cro_otwwds_88_tfcro_tipoot ,
			string AV244Cro_otwwds_91_tfcro_cliente_sel ,
			string AV243Cro_otwwds_90_tfcro_cliente ,
			string AV246Cro_otwwds_93_tfcro_patente_sel ,
			string AV245Cro_otwwds_92_tfcro_patente ,
			string AV248Cro_otwwds_95_tfcro_marcacomp_sel ,
			string AV247Cro_otwwds_94_tfcro_marcacomp ,
			string AV250Cro_otwwds_97_tfcro_modelocod_sel ,
			string AV249Cro_otwwds_96_tfcro_modelocod ,
			string AV252Cro_otwwds_99_tfcro_totalreb_sel ,
			string AV251Cro_otwwds_98_tfcro_totalreb ,
			string AV254Cro_otwwds_101_tfcro_totalren_sel ,
			string AV253Cro_otwwds_100_tfcro_totalren ,
			string AV256Cro_otwwds_103_tfcro_foliointerno_sel ,
			string AV255Cro_otwwds_102_tfcro_foliointerno ,
			short AV257Cro_otwwds_104_tfcro_homologado ,
			short AV258Cro_otwwds_105_tfcro_homologado_to ,
			DateTime AV259Cro_otwwds_106_tfcro_fechadev ,
			DateTime AV260Cro_otwwds_107_tfcro_fechadev_to ,
			DateTime AV261Cro_otwwds_108_tfcro_fechafact ,
			DateTime AV262Cro_otwwds_109_tfcro_fechafact_to ,
			DateTime AV263Cro_otwwds_110_tfcro_fechafactgar ,
			DateTime AV264Cro_otwwds_111_tfcro_fechafactgar_to ,
			DateTime AV265Cro_otwwds_112_tfcro_fechagdd ,
			DateTime AV266Cro_otwwds_113_tfcro_fechagdd_to ,
			DateTime AV267Cro_otwwds_114_tfcro_fechaorden ,
			DateTime AV268Cro_otwwds_115_tfcro_fechaorden_to ,
			DateTime AV269Cro_otwwds_116_tfcro_cargafecha ,
			DateTime AV270Cro_otwwds_117_tfcro_cargafecha_to ,
			string AV272Cro_otwwds_119_tfcro_cargahora_sel ,
			string AV271Cro_otwwds_118_tfcro_cargahora ,
			string AV274Cro_otwwds_121_tfcro_cargausuario_sel ,
			string AV273Cro_otwwds_120_tfcro_cargausuario ,
			string A582CRO_VELRANEX ,
			string A583CRO_NumOT ,
			string A584CRO_TipoOT ,
			string A585CRO_Cliente ,
			string A586CRO_Patente ,
			string A587CRO_MarcaComp ,
			string A819CRO_ModeloCod ,
			string A589CRO_TotalREB ,
			string A590CRO_TotalREN ,
			string A963CRO_FolioInterno ,
			short A979CRO_Homologado ,
			DateTime A858CRO_FechaDev ,
			DateTime A859CRO_FechaFact ,
			DateTime A860CRO_FechaFactGar ,
			DateTime A861CRO_FechaGdd ,
			DateTime A862CRO_FechaOrden ,
			DateTime A1003CRO_CargaFecha ,
			string A1004CRO_CargaHora ,
			string A1002CRO_CargaUsuario )
	{
		// scmdbuf holds the whole command and sWhereString holds only the conditions. Keeping them
		// apart lets the column list be written first and the conditions appended in one step once
		// every filter has been checked.
		System.Text.StringBuilder scmdbuf;
		System.Text.StringBuilder sWhereString;
		short[] GXv_int3;
		scmdbuf = new System.Text.StringBuilder();
		sWhereString = new System.Text.StringBuilder();
		// One slot per possible condition, 209 in all: 0–56 for dynamic filter 1, 57–113 for
		// filter 2, 114–170 for filter 3 and 171–208 for the title filters. A new short array
		// starts as all zeros, so only the else branches below write to it, and any index they do
		// not touch stands for a condition that is present in the text.
		GXv_int3 = new short [209];
		Object[] GXv_Object4;
		// Two slots, the SQL text and the flag array. They are filled only at the very end, after
		// every condition has been decided.
		GXv_Object4 = new Object [2];
		// The column list is fixed whatever the filters are. CRO_ModeloCod is read first and is
		// also the sort key appended last. Bracket quoting here and the + string concatenation
		// used in the '%' conditions below are Transact-SQL syntax, so the text is meant for a
		// server that accepts that dialect.
		scmdbuf.Append("SELECT [CRO_ModeloCod], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX] FROM [TORVALIX]");
		// Dynamic filter 1 has no enabled flag, so its conditions depend only on the selector, the
		// operator and the value. Text columns accept operator 0, emitted as a plain like on the
		// value, and operator 1, emitted with '%' in front. A value that is empty after trailing
		// blanks are trimmed emits nothing, so a blank entry in filter 1 never narrows the result
		// even when the selector names this column.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
		}
		else
		{
			// Index 0 marks the plain like on CRO_VELRANEX as absent. Every else branch in this
			// method follows the same pattern with its own index, and every emitted condition
			// carries exactly one placeholder. So, for any call, the number of zeros left in the
			// array equals the number of placeholders in the final text.
			GXv_int3[0] = 1;
		}
		// Operator 1 puts a '%' wildcard in front of the parameter in SQL, so any text may come
		// before the value; what may follow depends on the parameter's own content. Example:
		// selector1 CRO_VELRANEX, operator 1, value AB. The operator 0 test above fails and sets
		// index 0 to 1, while this condition is emitted and leaves index 1 at 0.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
		}
		else
		{
			GXv_int3[1] = 1;
		}
		// CRO_NumOT uses indices 2 (operator 0) and 3 (operator 1). Operators 2 and 3 are not
		// handled for any text column. Choosing them with a text selector sets both indices of the
		// pair to 1 and adds nothing, which leaves the rows unfiltered by that entry.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
		}
		else
		{
			GXv_int3[2] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
		}
		else
		{
			GXv_int3[3] = 1;
		}
		// CRO_TipoOT, indices 4 and 5. The selector is compared for equality with one name per
		// pair, and the operator can match at most one of the two codes. So at most one text
		// condition from dynamic filter 1 can be emitted on any call.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
		}
		else
		{
			GXv_int3[4] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
		}
		else
		{
			GXv_int3[5] = 1;
		}
		// CRO_Cliente, indices 6 and 7. Each pair reads its own value parameter. A value passed
		// for a column other than the one the selector names is ignored entirely, because the
		// selector test fails before the value is looked at.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
		}
		else
		{
			GXv_int3[6] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
		}
		else
		{
			GXv_int3[7] = 1;
		}
		// CRO_Patente, indices 8 and 9. A value made only of spaces trims to empty and is treated
		// as not given. Leading spaces are not trimmed, so a value such as " AB" is kept and
		// passed on.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
		}
		else
		{
			GXv_int3[8] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
		}
		else
		{
			GXv_int3[9] = 1;
		}
		// CRO_MarcaComp, indices 10 and 11. The same two like forms apply, with the value taken
		// from filter 1's CRO_MarcaComp parameter.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
		}
		else
		{
			GXv_int3[10] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
		}
		else
		{
			GXv_int3[11] = 1;
		}
		// CRO_ModeloCod, indices 12 and 13. This is also the sort column, so a condition on it
		// trims the ordered output to the matching codes without changing their relative order.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
		}
		else
		{
			GXv_int3[12] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
		}
		else
		{
			GXv_int3[13] = 1;
		}
		// CRO_TotalREB, indices 14 and 15. The value arrives as a string and is matched with like,
		// so the comparison is textual: a value of 10 with operator 1 matches any stored text that
		// has 10 at the point the pattern allows, not a numeric range.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
		}
		else
		{
			GXv_int3[14] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
		}
		else
		{
			GXv_int3[15] = 1;
		}
		// CRO_TotalREN, indices 16 and 17. Matching is textual, the same as for CRO_TotalREB
		// above.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
		}
		else
		{
			GXv_int3[16] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
		}
		else
		{
			GXv_int3[17] = 1;
		}
		// CRO_FolioInterno, indices 18 and 19. This is the last text pair in filter 1 before the
		// numeric column and the date columns, which use different unset rules and more operator
		// codes.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
		}
		else
		{
			GXv_int3[18] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
		}
		else
		{
			GXv_int3[19] = 1;
		}
		// CRO_Homologado is a short, and zero stands for no value, so a condition comparing
		// against 0 can never be built from this filter. Operators 0, 1 and 2 map to <, = and > on
		// indices 20, 21 and 22, and operator 3 produces nothing. Example: operator 2 with value 5
		// emits the > condition with the value bound to the parameter, leaves index 22 at 0 and
		// sets indices 20 and 21 to 1.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( AV166Cro_otwwds_13_cro_homologado1 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
		}
		else
		{
			GXv_int3[20] = 1;
		}
		// Equality form on index 21. With operator 1 and value 3, only rows whose column holds
		// exactly 3 remain.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( AV166Cro_otwwds_13_cro_homologado1 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
		}
		else
		{
			GXv_int3[21] = 1;
		}
		// Greater-than form on index 22. It is the last of the three numeric operators, and
		// operator codes above 2 match none of them.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( AV166Cro_otwwds_13_cro_homologado1 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
		}
		else
		{
			GXv_int3[22] = 1;
		}
		// Date columns treat DateTime.MinValue as no value. Operators 0, 1 and 2 give <, = and >
		// against the single main value, and operator 3 builds a two-sided range from the main
		// value and a separate to value. CRO_FechaDev uses indices 23 to 27 in that order.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int3[23] = 1;
		}
		// Equality compares the full stored value against the parameter. Whether it matches a
		// whole day therefore depends on how both sides carry the time of day.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int3[24] = 1;
		}
		// Strictly after the main value, index 25. The boundary value itself is excluded, unlike
		// the >= form used for operator 3.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int3[25] = 1;
		}
		// Operator 3 is a range made from two independent conditions. This one is the inclusive
		// lower bound taken from the main value, on index 26.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int3[26] = 1;
		}
		// Inclusive upper bound from the _to value, index 27. Each bound is tested against
		// MinValue on its own. Giving only the from value yields an open-ended >= condition, and
		// giving only the to value yields <=. Example: with both set, two conditions are emitted
		// and 26 and 27 stay 0. With the from value unset, only this one is emitted and 26 becomes
		// 1.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
		}
		else
		{
			GXv_int3[27] = 1;
		}
		// CRO_FechaFact repeats the five-way date pattern on indices 28 to 32: <, =, > on the main
		// value, then >= and <= for operator 3.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int3[28] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int3[29] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int3[30] = 1;
		}
		// Lower bound of the CRO_FechaFact range, index 31. It is only emitted with operator 3,
		// the same code that enables the upper bound below.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int3[31] = 1;
		}
		// If the to value is earlier than the from value, both conditions are still emitted and no
		// row can meet both. The pair is not checked or swapped here, so an inverted range yields
		// an empty result rather than an error.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
		}
		else
		{
			GXv_int3[32] = 1;
		}
		// CRO_FechaFactGar uses indices 33 to 37 with the same mapping. Operator 3 reads the main
		// value for >= and the _to value for <=.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int3[33] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int3[34] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int3[35] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int3[36] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
		}
		else
		{
			GXv_int3[37] = 1;
		}
		// CRO_FechaGdd, indices 38 to 42. As with every date here, an unset main value suppresses
		// the <, =, > and >= forms, but the <= form can still be emitted from the _to value alone.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int3[38] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int3[39] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int3[40] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int3[41] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
		}
		else
		{
			GXv_int3[42] = 1;
		}
		// CRO_FechaOrden, indices 43 to 47. Example: operator 0 with a set value emits only the <
		// condition on index 43, and indices 44–47 are all set to 1, because none of the other
		// operator codes match.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int3[43] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int3[44] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int3[45] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int3[46] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
		}
		else
		{
			GXv_int3[47] = 1;
		}
		// CRO_CargaFecha, indices 48 to 52. It is the last date column of filter 1, and its range
		// bounds follow the same independent MinValue checks.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int3[48] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int3[49] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int3[50] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int3[51] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
		}
		else
		{
			GXv_int3[52] = 1;
		}
		// CRO_CargaHora is handled as text, not as a time. It supports only the two like forms, on
		// indices 53 and 54, so operators 2 and 3 with this selector add no condition.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
		}
		else
		{
			GXv_int3[53] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
		}
		else
		{
			GXv_int3[54] = 1;
		}
		// CRO_CargaUsuario, indices 55 and 56, closes filter 1. A selector that matches none of
		// the names in this block leaves all 57 indices 0–56 set to 1, and filter 1 then
		// contributes nothing.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
		}
		else
		{
			GXv_int3[55] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
		}
		else
		{
			GXv_int3[56] = 1;
		}
		// Dynamic filter 2 mirrors filter 1 condition for condition, shifted by 57 indices
		// (57–113), and tests its enabled flag first in every condition. When the flag is false,
		// every condition in this block is skipped whatever the selector and value hold, so all 57
		// indices are set to 1.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
		}
		else
		{
			GXv_int3[57] = 1;
		}
		// Index 58 is the '%'-prefixed form for filter 2. Conditions from filters 1 and 2 go to
		// the same builder. If both name the same column, both conditions appear in the text, and
		// each binds its own parameter.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
		}
		else
		{
			GXv_int3[58] = 1;
		}
		// CRO_NumOT for filter 2, indices 59 and 60. The value comes from filter 2's own
		// parameter, never from filter 1's.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
		}
		else
		{
			GXv_int3[59] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
		}
		else
		{
			GXv_int3[60] = 1;
		}
		// CRO_TipoOT for filter 2, indices 61 and 62.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
		}
		else
		{
			GXv_int3[61] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
		}
		else
		{
			GXv_int3[62] = 1;
		}
		// CRO_Cliente for filter 2, indices 63 and 64. An enabled filter whose value trims to
		// empty still adds nothing.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
		}
		else
		{
			GXv_int3[63] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
		}
		else
		{
			GXv_int3[64] = 1;
		}
		// CRO_Patente for filter 2, indices 65 and 66.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
		}
		else
		{
			GXv_int3[65] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
		}
		else
		{
			GXv_int3[66] = 1;
		}
		// CRO_MarcaComp for filter 2, indices 67 and 68.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
		}
		else
		{
			GXv_int3[67] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
		}
		else
		{
			GXv_int3[68] = 1;
		}
		// CRO_ModeloCod for filter 2, indices 69 and 70.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
		}
		else
		{
			GXv_int3[69] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
		}
		else
		{
			GXv_int3[70] = 1;
		}
		// CRO_TotalREB for filter 2, indices 71 and 72. Matching is textual here as well.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
		}
		else
		{
			GXv_int3[71] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
		}
		else
		{
			GXv_int3[72] = 1;
		}
		// CRO_TotalREN for filter 2, indices 73 and 74.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
		}
		else
		{
			GXv_int3[73] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
		}
		else
		{
			GXv_int3[74] = 1;
		}
		// CRO_FolioInterno for filter 2, indices 75 and 76, the last text pair of this block.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
		}
		else
		{
			GXv_int3[75] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
		}
		else
		{
			GXv_int3[76] = 1;
		}
		// CRO_Homologado for filter 2, indices 77–79, with the same rule that zero means unset.
		// Example: operator 0 with value 2 keeps rows below 2, leaves index 77 at 0 and sets 78
		// and 79 to 1.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( AV194Cro_otwwds_41_cro_homologado2 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
		}
		else
		{
			GXv_int3[77] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( AV194Cro_otwwds_41_cro_homologado2 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
		}
		else
		{
			GXv_int3[78] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( AV194Cro_otwwds_41_cro_homologado2 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
		}
		else
		{
			GXv_int3[79] = 1;
		}
		// CRO_FechaDev for filter 2, indices 80–84. Operator 3 again splits into >= on the main
		// value (83) and <= on the to value (84).
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int3[80] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int3[81] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int3[82] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int3[83] = 1;
		}
		// Upper bound of the filter 2 CRO_FechaDev range, index 84. It is emitted even when the
		// main value is unset, as long as the to value is set.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
		}
		else
		{
			GXv_int3[84] = 1;
		}
		// CRO_FechaFact for filter 2, indices 85–89.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int3[85] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int3[86] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int3[87] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int3[88] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
		}
		else
		{
			GXv_int3[89] = 1;
		}
		// CRO_FechaFactGar for filter 2, indices 90–94.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int3[90] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int3[91] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int3[92] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int3[93] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
		}
		else
		{
			GXv_int3[94] = 1;
		}
		// CRO_FechaGdd for filter 2, indices 95–99.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int3[95] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int3[96] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int3[97] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int3[98] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
		}
		else
		{
			GXv_int3[99] = 1;
		}
		// CRO_FechaOrden for filter 2, indices 100–104.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int3[100] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int3[101] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int3[102] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int3[103] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
		}
		else
		{
			GXv_int3[104] = 1;
		}
		// CRO_CargaFecha for filter 2, indices 105–109.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int3[105] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int3[106] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int3[107] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int3[108] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
		}
		else
		{
			GXv_int3[109] = 1;
		}
		// CRO_CargaHora for filter 2, indices 110 and 111, with the two text like forms only.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
		}
		else
		{
			GXv_int3[110] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
		}
		else
		{
			GXv_int3[111] = 1;
		}
		// CRO_CargaUsuario for filter 2, indices 112 and 113, the last of filter 2.
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
		}
		else
		{
			GXv_int3[112] = 1;
		}
		if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
		}
		else
		{
			GXv_int3[113] = 1;
		}
		// Dynamic filter 3 repeats the same 57 conditions on indices 114–170, gated by its own
		// enabled flag. It never tests filter 2's flag, so filter 3 can add conditions while
		// filter 2 is off. Example: filter 2 off and filter 3 on with CRO_VELRANEX, operator 0 and
		// a value gives index 114 at 0 and 57–113 all at 1.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
		}
		else
		{
			GXv_int3[114] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
		}
		else
		{
			GXv_int3[115] = 1;
		}
		// CRO_NumOT for filter 3, indices 116 and 117.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
		}
		else
		{
			GXv_int3[116] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
		}
		else
		{
			GXv_int3[117] = 1;
		}
		// CRO_TipoOT for filter 3, indices 118 and 119.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
		}
		else
		{
			GXv_int3[118] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
		}
		else
		{
			GXv_int3[119] = 1;
		}
		// CRO_Cliente for filter 3, indices 120 and 121.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
		}
		else
		{
			GXv_int3[120] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
		}
		else
		{
			GXv_int3[121] = 1;
		}
		// CRO_Patente for filter 3, indices 122 and 123.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
		}
		else
		{
			GXv_int3[122] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
		}
		else
		{
			GXv_int3[123] = 1;
		}
		// CRO_MarcaComp for filter 3, indices 124 and 125.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
		}
		else
		{
			GXv_int3[124] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
		}
		else
		{
			GXv_int3[125] = 1;
		}
		// CRO_ModeloCod for filter 3, indices 126 and 127.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
		}
		else
		{
			GXv_int3[126] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
		}
		else
		{
			GXv_int3[127] = 1;
		}
		// CRO_TotalREB for filter 3, indices 128 and 129.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
		}
		else
		{
			GXv_int3[128] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
		}
		else
		{
			GXv_int3[129] = 1;
		}
		// CRO_TotalREN for filter 3, indices 130 and 131.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
		}
		else
		{
			GXv_int3[130] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
		}
		else
		{
			GXv_int3[131] = 1;
		}
		// CRO_FolioInterno for filter 3, indices 132 and 133.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
		}
		else
		{
			GXv_int3[132] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
		}
		else
		{
			GXv_int3[133] = 1;
		}
		// CRO_Homologado for filter 3, indices 134–136. Operator 0, 1 or 2 is needed along with a
		// nonzero value.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( AV222Cro_otwwds_69_cro_homologado3 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
		}
		else
		{
			GXv_int3[134] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( AV222Cro_otwwds_69_cro_homologado3 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
		}
		else
		{
			GXv_int3[135] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( AV222Cro_otwwds_69_cro_homologado3 == 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
		}
		else
		{
			GXv_int3[136] = 1;
		}
		// CRO_FechaDev for filter 3, indices 137–141, using the same five date forms.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int3[137] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int3[138] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int3[139] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int3[140] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
		}
		else
		{
			GXv_int3[141] = 1;
		}
		// CRO_FechaFact for filter 3, indices 142–146.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int3[142] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int3[143] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int3[144] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int3[145] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
		}
		else
		{
			GXv_int3[146] = 1;
		}
		// CRO_FechaFactGar for filter 3, indices 147–151.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int3[147] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int3[148] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int3[149] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int3[150] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
		}
		else
		{
			GXv_int3[151] = 1;
		}
		// CRO_FechaGdd for filter 3, indices 152–156.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int3[152] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int3[153] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int3[154] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int3[155] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
		}
		else
		{
			GXv_int3[156] = 1;
		}
		// CRO_FechaOrden for filter 3, indices 157–161.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int3[157] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int3[158] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int3[159] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int3[160] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
		}
		else
		{
			GXv_int3[161] = 1;
		}
		// CRO_CargaFecha for filter 3, indices 162–166.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int3[162] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int3[163] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int3[164] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int3[165] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
		}
		else
		{
			GXv_int3[166] = 1;
		}
		// CRO_CargaHora for filter 3, indices 167 and 168.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
		}
		else
		{
			GXv_int3[167] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
		}
		else
		{
			GXv_int3[168] = 1;
		}
		// CRO_CargaUsuario for filter 3, indices 169 and 170. This ends the dynamic filters.
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
		}
		else
		{
			GXv_int3[169] = 1;
		}
		if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3 ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
		}
		else
		{
			GXv_int3[170] = 1;
		}
		// Title filters start at index 171 and have no enabled flag and no operator. Each text
		// column has a selection value and a typed value. The like on the typed value is used only
		// when the selection is empty, so a selection always wins. Example: blank selection with
		// typed value X gives index 171 at 0 and 172 at 1, while selection S gives the reverse
		// whatever the typed value holds.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex ))) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
		}
		else
		{
			GXv_int3[171] = 1;
		}
		// Exact match on the selected value, index 172. This test never looks at the typed value,
		// so the two conditions of a pair can never both be emitted.
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
		}
		else
		{
			GXv_int3[172] = 1;
		}
		// CRO_NumOT title pair, indices 173 (like on the typed value) and 174 (equality on the
		// selection).
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot ))) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
		}
		else
		{
			GXv_int3[173] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
		}
		else
		{
			GXv_int3[174] = 1;
		}
		// CRO_TipoOT title pair, indices 175 and 176.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
		}
		else
		{
			GXv_int3[175] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
		}
		else
		{
			GXv_int3[176] = 1;
		}
		// CRO_Cliente title pair, indices 177 and 178. These stack with any dynamic-filter
		// condition on CRO_Cliente, since all of them go to the same builder.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
		}
		else
		{
			GXv_int3[177] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
		}
		else
		{
			GXv_int3[178] = 1;
		}
		// CRO_Patente title pair, indices 179 and 180.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente ))) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
		}
		else
		{
			GXv_int3[179] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
		}
		else
		{
			GXv_int3[180] = 1;
		}
		// CRO_MarcaComp title pair, indices 181 and 182.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp ))) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
		}
		else
		{
			GXv_int3[181] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
		}
		else
		{
			GXv_int3[182] = 1;
		}
		// CRO_ModeloCod title pair, indices 183 and 184.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod ))) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
		}
		else
		{
			GXv_int3[183] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
		}
		else
		{
			GXv_int3[184] = 1;
		}
		// CRO_TotalREB title pair, indices 185 and 186, matched as text.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
		}
		else
		{
			GXv_int3[185] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
		}
		else
		{
			GXv_int3[186] = 1;
		}
		// CRO_TotalREN title pair, indices 187 and 188.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren ))) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
		}
		else
		{
			GXv_int3[187] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
		}
		else
		{
			GXv_int3[188] = 1;
		}
		// CRO_FolioInterno title pair, indices 189 and 190.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno ))) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
		}
		else
		{
			GXv_int3[189] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
		}
		else
		{
			GXv_int3[190] = 1;
		}
		// Title range on CRO_Homologado, index 191 for >= and 192 for <=. Each bound applies on
		// its own when it is nonzero. A bound of 0 counts as unset, so a range starting at 0 can
		// only be written by leaving the lower bound out. Example: from 2, to 0 emits only >= 2.
		if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
		}
		else
		{
			GXv_int3[191] = 1;
		}
		// Upper bound of the CRO_Homologado range, inclusive, index 192.
		if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
		}
		else
		{
			GXv_int3[192] = 1;
		}
		// Date title ranges use two indices per column, from 193 to 204. Each bound is inclusive
		// and is skipped when it equals DateTime.MinValue. They add to any dynamic-filter
		// condition on the same column.
		if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
		}
		else
		{
			GXv_int3[193] = 1;
		}
		if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
		}
		else
		{
			GXv_int3[194] = 1;
		}
		// CRO_FechaFact title range, indices 195 and 196.
		if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
		}
		else
		{
			GXv_int3[195] = 1;
		}
		if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
		}
		else
		{
			GXv_int3[196] = 1;
		}
		// CRO_FechaFactGar title range, indices 197 and 198.
		if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
		}
		else
		{
			GXv_int3[197] = 1;
		}
		if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
		}
		else
		{
			GXv_int3[198] = 1;
		}
		// CRO_FechaGdd title range, indices 199 and 200.
		if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
		}
		else
		{
			GXv_int3[199] = 1;
		}
		if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
		}
		else
		{
			GXv_int3[200] = 1;
		}
		// CRO_FechaOrden title range, indices 201 and 202.
		if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
		}
		else
		{
			GXv_int3[201] = 1;
		}
		if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
		}
		else
		{
			GXv_int3[202] = 1;
		}
		// CRO_CargaFecha title range, indices 203 and 204. This is the last date condition built
		// here.
		if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
		}
		else
		{
			GXv_int3[203] = 1;
		}
		if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
		}
		else
		{
			GXv_int3[204] = 1;
		}
		// CRO_CargaHora goes back to the text selection/typed pair form, on indices 205 and 206.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
		}
		else
		{
			GXv_int3[205] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
		}
		else
		{
			GXv_int3[206] = 1;
		}
		// CRO_CargaUsuario title pair on indices 207 and 208. Index 208 is the last valid slot of
		// the 209-element array.
		if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel ))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario ))) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
		}
		else
		{
			GXv_int3[207] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel ))) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
		}
		else
		{
			GXv_int3[208] = 1;
		}
		// The builder is appended even when no condition was emitted. Only AddWhere writes to it,
		// so in that case it stays empty and the command is the bare SELECT over every row of the
		// table.
		scmdbuf.Append(sWhereString);
		// The sort is fixed and follows all conditions, so the row order never depends on which
		// filters were applied.
		scmdbuf.Append(" ORDER BY [CRO_ModeloCod]");
		// Element 0 holds the complete command text, with parameter placeholders rather than
		// values.
		GXv_Object4[0] = scmdbuf.ToString();
		// Element 1 holds a reference to the flag array itself, not a copy. Index i is 1 when
		// condition i was left out and 0 when its placeholder is in the text.
		GXv_Object4[1] = GXv_int3;
		return GXv_Object4 ;
	}

}

}
