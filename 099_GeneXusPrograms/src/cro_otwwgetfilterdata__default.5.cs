/*
 * Builds the text of a SELECT over the TORVALIX table whose WHERE part depends on which filter
 * values the caller supplied, and returns it together with an array of skip flags. The single
 * method first tests three selector, operator and value filter groups, then a set of per-column
 * filters. For each test that passes it appends one condition through the inherited AddWhere; for
 * each test that fails it sets the matching flag slot to 1. Flag slots follow the order of the
 * tests, so the SQL text and the array belong together as a pair. Nothing is kept on the instance:
 * every call starts from fresh local buffers.
 */
using System;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: element 0 is the finished command text and element 1 is a
		/// short[209] of flags. The first filter group counts whenever its selector names a column.
		/// Groups two and three also need their enabled flag to be true. An empty value switches a
		/// filter off everywhere: a string that is empty after RTrim, a short equal to 0, or a
		/// DateTime equal to DateTime.MinValue adds no condition. Each group adds at most two
		/// conditions, and two only for a date range.
		/// </summary>
		protected object[] conditional_P00B37( IGxContext context ,
		                                       string AV154Cro_otwwds_1_dynamicfiltersselector1 ,
		                                       short AV155Cro_otwwds_2_dynamicfiltersoperator1 ,
		                                       string AV156Cro_otwwds_3_cro_velranex1 ,
		                                       string AV157Cro_otwwds_4_cro_numot1 ,
		                                       string AV158Cro_otwwds_5_cro_tipoot1 ,
		                                       string AV159Cro_otwwds_6_cro_cliente1 ,
		                                       string AV160Cro_otwwds_7_cro_patente1 ,
		                                       string AV161Cro_otwwds_8_cro_marcacomp1 ,
		                                       String AV162Cro_otwwds_9_cro_modelocod1 ,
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
		                                       String AV190Cro_otwwds_37_cro_modelocod2 ,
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
		                                       String AV218Cro_otwwds_65_cro_modelocod3 ,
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
		                                       String A819CRO_ModeloCod ,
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
			// Collects every condition that passes its test, in the order the tests run. When no
			// filter is set it stays empty and the append near the end adds nothing. The command
			// then selects all rows of TORVALIX, sorted by CRO_MarcaComp.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Holds the command text as it is built. It receives the base SELECT, then the
			// collected conditions, then the ORDER BY, in that order, and becomes element 0 of the
			// result.
			string scmdbuf;
			// Holds one slot per test below, 209 in all. Slots 0 to 56 belong to the first group,
			// 57 to 113 to the second, 114 to 170 to the third, and 171 to 208 to the per-column
			// filters. A new short array starts at all zeros, so a slot left at 0 means its
			// condition is in the SQL and 1 means it was skipped.
			short[] GXv_int2 = new short[209];
			// This pair is what the method returns. Slot 0 carries the SQL string and slot 1 the
			// flag array, and the two are told apart only by position.
			object[] GXv_Object3 = new object[2];
			// The column list and the table are fixed. Only the text appended after FROM
			// [TORVALIX] changes from call to call, so adding a selected column here does not
			// disturb the flag layout.
			scmdbuf = "SELECT [CRO_MarcaComp], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX] FROM [TORVALIX]";
			// First-group test for CRO_VELRANEX with operator 0. Every string test in the three
			// groups has three parts: the selector must equal the column name, the operator must
			// equal the branch's code, and the value must still be non-empty after RTrim. Example:
			// selector "CRO_VELRANEX", operator 0 and value "AB " pass and add the plain like
			// condition. A value of "   " trims to empty, fails, and only sets the slot.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) ) )
			{
				// A plain like with no wildcard added in the SQL text. Which rows match depends on
				// the pattern carried by the lV-named parameter, whose value is not set in this
				// method. Only the placeholder name goes into the string, never the filter text
				// itself.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 0 is set only when the condition above was not added. Every else branch in
				// the method follows this pattern: it writes 1 into the slot whose index equals
				// the test's position, counting from 0.
				GXv_int2[0] = 1;
			}
			// Same column and value as the test above; only the operator code differs, 1 instead
			// of 0. The two tests exclude each other, so at most one CRO_VELRANEX like condition
			// comes from this group.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) ) )
			{
				// Operator 1 joins a '%' in front of the parameter inside the SQL, so any leading
				// text is allowed. Example: a parameter value of 'XYZ' gives the pattern '%XYZ'.
				// That pattern matches 'AXYZ' and 'XYZ', but not 'XYZA' unless the value itself
				// ends in a wildcard.
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 1. With operator 0 this slot is always set, and with operator 1 slot 0 is
				// always set, because the pair differs only in the operator it needs.
				GXv_int2[1] = 1;
			}
			// The selector is a single string, so within one group at most one column's tests can
			// pass. When the selector is CRO_NUMOT, the CRO_VELRANEX pair above has already set
			// slots 0 and 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) ) )
			{
				// Each column and group has its own placeholder. The trailing 1 ties this one to
				// the first group, so the same column filtered in groups two and three uses
				// different parameters.
				AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				// Slot 2. The CRO_NumOT pair takes slots 2 and 3, continuing the
				// two-slots-per-string-column layout that runs up to slot 19.
				GXv_int2[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) ) )
			{
				// Leading-wildcard form for CRO_NumOT. As with every string column, only operators
				// 0 and 1 are recognised, so operator 2 or 3 with this selector adds nothing and
				// sets both slots.
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// CRO_TipoOT pair, slots 4 and 5. Its value comes from its own argument, so filling
			// the value for another column has no effect when the selector names this one.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) ) )
			{
				// Leading-wildcard CRO_TipoOT condition. For an empty value neither branch fires,
				// even with the right selector and operator, so a group left half-filled adds no
				// condition.
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			// The selector literals are uppercase spellings such as "CRO_CLIENTE", while the SQL
			// uses the bracketed column spelling [CRO_Cliente]. The two are written separately, so
			// renaming a column means changing both places and every group's copy.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) ) )
			{
				// Leading-wildcard CRO_Cliente condition, slot 7 when skipped. Example: value 'SA'
				// gives '%' + 'SA', which matches 'ACME SA'.
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			// CRO_Patente pair, slots 8 and 9, built exactly like the pairs above.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			// CRO_MarcaComp pair, slots 10 and 11. This column also sorts the final result, so
			// filtering on it narrows a list that is already ordered by it.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			// CRO_ModeloCod pair, slots 12 and 13. Its value argument is declared as String, which
			// is the same type as string, so the empty test behaves as for the other columns.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			// CRO_TotalREB arrives as a string, so even this total is matched with like patterns
			// rather than compared as a number. Under operator 1 a value of '5' gives '%5', which
			// matches any text ending in 5.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int2[15] = 1;
			}
			// CRO_TotalREN pair, slots 16 and 17. It is text-matched like CRO_TotalREB, so there
			// is no less-than or greater-than form for it.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int2[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int2[17] = 1;
			}
			// CRO_FolioInterno pair, slots 18 and 19. This closes the ten string columns of the
			// first group, which take slots 0 to 19.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int2[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int2[19] = 1;
			}
			// CRO_Homologado is a short and uses three comparison operators, 0 for <, 1 for = and
			// 2 for >, in slots 20 to 22. A value of 0 counts as unset, so no condition is added
			// for it. Example: operator 2 with value 2 adds [CRO_Homologado] > value, while
			// operator 1 with value 0 adds nothing at all.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV166Cro_otwwds_13_cro_homologado1) )
			{
				// Strictly less than the supplied value. Rows equal to it are excluded.
				AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int2[20] = 1;
			}
			// Exact match on the supplied value. Because 0 means unset, this branch cannot select
			// rows whose value is 0.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV166Cro_otwwds_13_cro_homologado1) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int2[21] = 1;
			}
			// Strictly greater. Operator 3 has no homologado branch, so with this selector it
			// leaves all three slots set.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV166Cro_otwwds_13_cro_homologado1) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int2[22] = 1;
			}
			// Date columns take four operators: 0 for <, 1 for =, 2 for >, and 3 for a range that
			// uses both a from value and a to value. Each date column therefore takes five slots,
			// 23 to 27 here for CRO_FechaDev. DateTime.MinValue is the empty marker, and it is
			// checked separately for each end.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				// Strictly before the given date. A row dated on the supplied value itself is not
				// included.
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int2[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				// Equality compares the stored value against the parameter exactly as given; no
				// widening to a whole day is done in this text.
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int2[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				// Strictly after the given date, slot 25 when skipped.
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int2[25] = 1;
			}
			// Lower end of the operator 3 range, inclusive, and tested on the from value only. It
			// is independent of the upper end that follows.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int2[26] = 1;
			}
			// Upper end of the range, inclusive, and tested on the to value only. Example:
			// operator 3 with from set and to left at MinValue adds only the >= condition, making
			// an open-ended range. With both set, both conditions are added and the group
			// contributes two conditions, the most any group can add.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
			}
			else
			{
				GXv_int2[27] = 1;
			}
			// CRO_FechaFact takes the same five-test block in slots 28 to 32, with its own from
			// and to arguments.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int2[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int2[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int2[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int2[31] = 1;
			}
			// Upper end for CRO_FechaFact. An inverted range, with to earlier than from, is not
			// checked here and simply yields two conditions that no row can meet.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
			}
			else
			{
				GXv_int2[32] = 1;
			}
			// CRO_FechaFactGar block, slots 33 to 37, with the same operator meanings as the other
			// date columns.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int2[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int2[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int2[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int2[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
			}
			else
			{
				GXv_int2[37] = 1;
			}
			// CRO_FechaGdd block, slots 38 to 42.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int2[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int2[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int2[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int2[41] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
			}
			else
			{
				GXv_int2[42] = 1;
			}
			// CRO_FechaOrden block, slots 43 to 47.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int2[43] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int2[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int2[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int2[46] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
			}
			else
			{
				GXv_int2[47] = 1;
			}
			// CRO_CargaFecha block, slots 48 to 52, the last date column of the first group.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int2[48] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int2[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int2[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int2[51] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
			}
			else
			{
				GXv_int2[52] = 1;
			}
			// CRO_CargaHora is a string and therefore gets the two like forms instead of date
			// comparisons. It takes slots 53 and 54 because it comes after the date blocks in the
			// test order.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int2[53] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int2[54] = 1;
			}
			// CRO_CargaUsuario pair, slots 55 and 56, which ends the first group's 57 slots.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int2[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				// Last slot of the first group. The second group's tests start at slot 57.
				GXv_int2[56] = 1;
			}
			// The second group repeats the first group's 57 tests, but each test also needs the
			// enabled flag to be true. When the flag is false, every slot from 57 to 113 is set
			// and the group adds nothing, whatever its selector, operator and values hold.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) ) )
			{
				// Uses the group-two placeholder, so two groups can filter CRO_VELRANEX with
				// different values in the same query.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				// Slot 57, the first test of group two. Each slot number here is its group-one
				// counterpart plus 57.
				GXv_int2[57] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int2[58] = 1;
			}
			// CRO_NumOT pair for group two, slots 59 and 60.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int2[59] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int2[60] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int2[61] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int2[62] = 1;
			}
			// CRO_Cliente pair for group two, slots 63 and 64. If group one also selects
			// CRO_CLIENTE, both groups add a condition on the same column.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int2[63] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int2[64] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int2[65] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int2[66] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int2[67] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int2[68] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int2[69] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int2[70] = 1;
			}
			// CRO_TotalREB pair for group two, slots 71 and 72, still matched as text.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int2[71] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int2[72] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int2[73] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int2[74] = 1;
			}
			// CRO_FolioInterno pair for group two, slots 75 and 76, closing the string columns of
			// this group.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int2[75] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int2[76] = 1;
			}
			// Homologado comparisons for group two, slots 77 to 79. As in group one, a value of 0
			// disables them.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int2[77] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int2[78] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int2[79] = 1;
			}
			// CRO_FechaDev block for group two, slots 80 to 84. Operator 3 again reads separate
			// from and to arguments.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int2[80] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int2[81] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int2[82] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int2[83] = 1;
			}
			// Group-two upper bound. It needs operator 3 and a to value other than MinValue, but
			// not a from value.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
			}
			else
			{
				GXv_int2[84] = 1;
			}
			// CRO_FechaFact block for group two, slots 85 to 89.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int2[85] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int2[86] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int2[87] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int2[88] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
			}
			else
			{
				GXv_int2[89] = 1;
			}
			// CRO_FechaFactGar block for group two, slots 90 to 94.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int2[90] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int2[91] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int2[92] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int2[93] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
			}
			else
			{
				GXv_int2[94] = 1;
			}
			// CRO_FechaGdd block for group two, slots 95 to 99.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int2[95] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int2[96] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int2[97] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int2[98] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
			}
			else
			{
				GXv_int2[99] = 1;
			}
			// CRO_FechaOrden block for group two, slots 100 to 104.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int2[100] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int2[101] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int2[102] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int2[103] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
			}
			else
			{
				GXv_int2[104] = 1;
			}
			// CRO_CargaFecha block for group two, slots 105 to 109.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int2[105] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int2[106] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int2[107] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int2[108] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
			}
			else
			{
				GXv_int2[109] = 1;
			}
			// CRO_CargaHora pair for group two, slots 110 and 111, using like on the text value.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int2[110] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int2[111] = 1;
			}
			// CRO_CargaUsuario pair for group two, slots 112 and 113.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int2[112] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				// Slot 113 closes group two. Group three starts at 114, which is group one's slot
				// plus 114.
				GXv_int2[113] = 1;
			}
			// The third group has the same shape and is gated by its own enabled flag. Groups two
			// and three are tested separately, so group three still runs when group two is
			// disabled.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				// Slot 114. When group three is disabled, every slot from here through 170 is set.
				GXv_int2[114] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int2[115] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int2[116] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int2[117] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int2[118] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int2[119] = 1;
			}
			// CRO_Cliente pair for group three, slots 120 and 121.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int2[120] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int2[121] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int2[122] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int2[123] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int2[124] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int2[125] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int2[126] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int2[127] = 1;
			}
			// CRO_TotalREB pair for group three, slots 128 and 129.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int2[128] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int2[129] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int2[130] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int2[131] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int2[132] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int2[133] = 1;
			}
			// Homologado comparisons for group three, slots 134 to 136, with 0 again meaning no
			// filter.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int2[134] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int2[135] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int2[136] = 1;
			}
			// CRO_FechaDev block for group three, slots 137 to 141.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int2[137] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int2[138] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int2[139] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int2[140] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
			}
			else
			{
				GXv_int2[141] = 1;
			}
			// CRO_FechaFact block for group three, slots 142 to 146.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int2[142] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int2[143] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int2[144] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int2[145] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
			}
			else
			{
				GXv_int2[146] = 1;
			}
			// CRO_FechaFactGar block for group three, slots 147 to 151.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int2[147] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int2[148] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int2[149] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int2[150] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
			}
			else
			{
				GXv_int2[151] = 1;
			}
			// CRO_FechaGdd block for group three, slots 152 to 156.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int2[152] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int2[153] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int2[154] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int2[155] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
			}
			else
			{
				GXv_int2[156] = 1;
			}
			// CRO_FechaOrden block for group three, slots 157 to 161.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int2[157] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int2[158] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int2[159] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int2[160] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
			}
			else
			{
				GXv_int2[161] = 1;
			}
			// CRO_CargaFecha block for group three, slots 162 to 166.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int2[162] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int2[163] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int2[164] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int2[165] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
			}
			else
			{
				GXv_int2[166] = 1;
			}
			// CRO_CargaHora pair for group three, slots 167 and 168.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int2[167] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int2[168] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int2[169] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				// Slot 170 ends the three groups. The per-column filters that follow need no
				// selector or enabled flag; each one counts whenever its value is set.
				GXv_int2[170] = 1;
			}
			// Per-column text filters come in pairs: a like value and a _sel value. The like test
			// runs only when _sel is empty, so a chosen _sel value overrides typed text. Example:
			// tfcro_velranex 'AB' with an empty _sel adds the like condition. With _sel 'ABC' only
			// the equality below is added, and slot 171 is set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
			}
			else
			{
				GXv_int2[171] = 1;
			}
			// Exact match on the selected value. It needs only a non-empty _sel, whatever the like
			// value holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
			}
			else
			{
				GXv_int2[172] = 1;
			}
			// CRO_NumOT per-column pair, slots 173 and 174, with the same precedence of _sel over
			// like.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
			}
			else
			{
				GXv_int2[173] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
			}
			else
			{
				GXv_int2[174] = 1;
			}
			// CRO_TipoOT per-column pair, slots 175 and 176.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
			}
			else
			{
				GXv_int2[175] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
			}
			else
			{
				GXv_int2[176] = 1;
			}
			// CRO_Cliente per-column pair, slots 177 and 178. These are added on top of any
			// dynamic-group condition on the same column, not instead of it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
			}
			else
			{
				GXv_int2[177] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
			}
			else
			{
				GXv_int2[178] = 1;
			}
			// CRO_Patente per-column pair, slots 179 and 180.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
			}
			else
			{
				GXv_int2[179] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
			}
			else
			{
				GXv_int2[180] = 1;
			}
			// CRO_MarcaComp per-column pair, slots 181 and 182.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
			}
			else
			{
				GXv_int2[181] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
			}
			else
			{
				GXv_int2[182] = 1;
			}
			// CRO_ModeloCod per-column pair, slots 183 and 184.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
			}
			else
			{
				GXv_int2[183] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
			}
			else
			{
				GXv_int2[184] = 1;
			}
			// CRO_TotalREB per-column pair, slots 185 and 186. Here too the total is compared as
			// text, both for like and for equality.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
			}
			else
			{
				GXv_int2[185] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
			}
			else
			{
				GXv_int2[186] = 1;
			}
			// CRO_TotalREN per-column pair, slots 187 and 188.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
			}
			else
			{
				GXv_int2[187] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
			}
			else
			{
				GXv_int2[188] = 1;
			}
			// CRO_FolioInterno per-column pair, slots 189 and 190.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
			}
			else
			{
				GXv_int2[189] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
			}
			else
			{
				GXv_int2[190] = 1;
			}
			// Inclusive lower bound for CRO_Homologado, slot 191. Each bound is tested on its own,
			// and 0 disables it. Example: from 1 and to 0 gives only >= 1, while from 0 and to 3
			// gives only <= 3.
			if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
			}
			else
			{
				GXv_int2[191] = 1;
			}
			// Inclusive upper bound, slot 192. A bound of exactly 0 cannot be expressed, since 0
			// means unset.
			if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
			}
			else
			{
				GXv_int2[192] = 1;
			}
			// Per-column date ranges take two slots per column, from 193 to 204. Each end is
			// inclusive and is skipped when it equals DateTime.MinValue, so one filled end gives
			// an open range.
			if ( ! ( (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
			}
			else
			{
				GXv_int2[193] = 1;
			}
			// Upper end for CRO_FechaDev, slot 194.
			if ( ! ( (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
			}
			else
			{
				GXv_int2[194] = 1;
			}
			// CRO_FechaFact range, slots 195 and 196.
			if ( ! ( (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
			}
			else
			{
				GXv_int2[195] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
			}
			else
			{
				GXv_int2[196] = 1;
			}
			// CRO_FechaFactGar range, slots 197 and 198.
			if ( ! ( (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
			}
			else
			{
				GXv_int2[197] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
			}
			else
			{
				GXv_int2[198] = 1;
			}
			// CRO_FechaGdd range, slots 199 and 200.
			if ( ! ( (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
			}
			else
			{
				GXv_int2[199] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
			}
			else
			{
				GXv_int2[200] = 1;
			}
			// CRO_FechaOrden range, slots 201 and 202.
			if ( ! ( (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
			}
			else
			{
				GXv_int2[201] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
			}
			else
			{
				GXv_int2[202] = 1;
			}
			// CRO_CargaFecha range, slots 203 and 204, the last date filter.
			if ( ! ( (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
			}
			else
			{
				GXv_int2[203] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
			}
			else
			{
				GXv_int2[204] = 1;
			}
			// CRO_CargaHora is text, so it uses the like and _sel pair rather than a range, in
			// slots 205 and 206.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
			}
			else
			{
				GXv_int2[205] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
			}
			else
			{
				GXv_int2[206] = 1;
			}
			// CRO_CargaUsuario pair, slots 207 and 208. The _sel value again takes precedence over
			// the like value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
			}
			else
			{
				GXv_int2[207] = 1;
			}
			// Final test. Slot 208 is the last index of the 209-slot array, so another test added
			// here would need a larger array.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
			}
			else
			{
				GXv_int2[208] = 1;
			}
			// Appends every collected condition after the FROM clause in one step. When
			// sWhereString is empty, this adds nothing.
			scmdbuf += sWhereString;
			// Fixed sort on CRO_MarcaComp, applied after the filters whatever they are.
			scmdbuf += " ORDER BY [CRO_MarcaComp]";
			// Element 0 of the result is the complete command text.
			GXv_Object3[0] = scmdbuf;
			// Element 1 is the flag array, aligned with the test order above, one slot per test.
			GXv_Object3[1] = GXv_int2;
			// Returns the pair to the caller. No state survives on the instance between calls.
			return GXv_Object3 ;
		}

	}

}
