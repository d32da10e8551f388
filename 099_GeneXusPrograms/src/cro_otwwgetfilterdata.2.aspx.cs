/*
 * Builds, on each call, the text of one SQL query on the TORVALIX table, together with an array of
 * flags that has one slot for each possible condition. It starts from a fixed SELECT of nineteen
 * columns and then runs 209 independent if/else blocks in a fixed order. There are 57 blocks for a
 * first dynamic filter row, 57 for a second row and 57 for a third. Blocks for the second and
 * third rows act only when that row's enabled flag is true, and the last 38 blocks handle
 * per-column filters. Each block either appends one parameterised condition through AddWhere or
 * sets its own slot to 1. The method itself touches no fields, so all state moves from the
 * arguments into the two returned values.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class cro_otwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array whose element 0 is the finished SQL string and whose element
		/// 1 is a short[209] with one flag per conditional block, numbered in the order the blocks
		/// run. The arguments come in groups. Each of the three dynamic rows has a selector string,
		/// an operator code and one value per column, plus a second "_to" date per date column for
		/// range filters. Rows two and three also take an enabled flag. Then come per-column text,
		/// "_sel", "from" and "_to" values. A string counts as blank when null or all trailing
		/// spaces, a short when 0, and a DateTime when DateTime.MinValue.
		/// </summary>
		protected  object[] conditional_P00B33( IGxContext context ,
		                                     string AV154Cro_otwwds_1_dynamicfiltersselector1 ,
		                                     short AV155Cro_otwwds_2_dynamicfiltersoperator1 ,
		                                     string AV156Cro_otwwds_3_cro_velranex1 ,
		                                     String AV157Cro_otwwds_4_cro_numot1 ,
		                                     String AV158Cro_otwwds_5_cro_tipoot1 ,
		                                     String AV159Cro_otwwds_6_cro_cliente1 ,
		                                     String AV160Cro_otwwds_7_cro_patente1 ,
		                                     String AV161Cro_otwwds_8_cro_marcacomp1 ,
		                                     String AV162Cro_otwwds_9_cro_modelocod1 ,
		                                     String AV163Cro_otwwds_10_cro_totalreb1 ,
		                                     String AV164Cro_otwwds_11_cro_totalren1 ,
		                                     String AV165Cro_otwwds_12_cro_foliointerno1 ,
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
		                                     String AV179Cro_otwwds_26_cro_cargahora1 ,
		                                     String AV180Cro_otwwds_27_cro_cargausuario1 ,
		                                     bool AV181Cro_otwwds_28_dynamicfiltersenabled2 ,
		                                     string AV182Cro_otwwds_29_dynamicfiltersselector2 ,
		                                     short AV183Cro_otwwds_30_dynamicfiltersoperator2 ,
		                                     string AV184Cro_otwwds_31_cro_velranex2 ,
		                                     String AV185Cro_otwwds_32_cro_numot2 ,
		                                     String AV186Cro_otwwds_33_cro_tipoot2 ,
		                                     String AV187Cro_otwwds_34_cro_cliente2 ,
		                                     String AV188Cro_otwwds_35_cro_patente2 ,
		                                     String AV189Cro_otwwds_36_cro_marcacomp2 ,
		                                     String AV190Cro_otwwds_37_cro_modelocod2 ,
		                                     String AV191Cro_otwwds_38_cro_totalreb2 ,
		                                     String AV192Cro_otwwds_39_cro_totalren2 ,
		                                     String AV193Cro_otwwds_40_cro_foliointerno2 ,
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
		                                     String AV207Cro_otwwds_54_cro_cargahora2 ,
		                                     String AV208Cro_otwwds_55_cro_cargausuario2 ,
		                                     bool AV209Cro_otwwds_56_dynamicfiltersenabled3 ,
		                                     string AV210Cro_otwwds_57_dynamicfiltersselector3 ,
		                                     short AV211Cro_otwwds_58_dynamicfiltersoperator3 ,
		                                     string AV212Cro_otwwds_59_cro_velranex3 ,
		                                     String AV213Cro_otwwds_60_cro_numot3 ,
		                                     String AV214Cro_otwwds_61_cro_tipoot3 ,
		                                     String AV215Cro_otwwds_62_cro_cliente3 ,
		                                     String AV216Cro_otwwds_63_cro_patente3 ,
		                                     String AV217Cro_otwwds_64_cro_marcacomp3 ,
		                                     String AV218Cro_otwwds_65_cro_modelocod3 ,
		                                     String AV219Cro_otwwds_66_cro_totalreb3 ,
		                                     String AV220Cro_otwwds_67_cro_totalren3 ,
		                                     String AV221Cro_otwwds_68_cro_foliointerno3 ,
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
		                                     String AV235Cro_otwwds_82_cro_cargahora3 ,
		                                     String AV236Cro_otwwds_83_cro_cargausuario3 ,
		                                     string AV238Cro_otwwds_85_tfcro_velranex_sel ,
		                                     String AV237Cro_otwwds_84_tfcro_velranex ,
		                                     String AV240Cro_otwwds_87_tfcro_numot_sel ,
		                                     String AV239Cro_otwwds_86_tfcro_numot ,
		                                     String AV242Cro_otwwds_89_tfcro_tipoot_sel ,
		                                     String AV241Cro_otwwds_88_tfcro_tipoot ,
		                                     String AV244Cro_otwwds_91_tfcro_cliente_sel ,
		                                     String AV243Cro_otwwds_90_tfcro_cliente ,
		                                     String AV246Cro_otwwds_93_tfcro_patente_sel ,
		                                     String AV245Cro_otwwds_92_tfcro_patente ,
		                                     String AV248Cro_otwwds_95_tfcro_marcacomp_sel ,
		                                     String AV247Cro_otwwds_94_tfcro_marcacomp ,
		                                     String AV250Cro_otwwds_97_tfcro_modelocod_sel ,
		                                     String AV249Cro_otwwds_96_tfcro_modelocod ,
		                                     String AV252Cro_otwwds_99_tfcro_totalreb_sel ,
		                                     String AV251Cro_otwwds_98_tfcro_totalreb ,
		                                     String AV254Cro_otwwds_101_tfcro_totalren_sel ,
		                                     String AV253Cro_otwwds_100_tfcro_totalren ,
		                                     String AV256Cro_otwwds_103_tfcro_foliointerno_sel ,
		                                     String AV255Cro_otwwds_102_tfcro_foliointerno ,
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
		                                     String AV272Cro_otwwds_119_tfcro_cargahora_sel ,
		                                     String AV271Cro_otwwds_118_tfcro_cargahora ,
		                                     String AV274Cro_otwwds_121_tfcro_cargausuario_sel ,
		                                     String AV273Cro_otwwds_120_tfcro_cargausuario ,
		                                     String A582CRO_VELRANEX ,
		                                     String A583CRO_NumOT ,
		                                     String A584CRO_TipoOT ,
		                                     String A585CRO_Cliente ,
		                                     String A586CRO_Patente ,
		                                     String A587CRO_MarcaComp ,
		                                     String A819CRO_ModeloCod ,
		                                     String A589CRO_TotalREB ,
		                                     String A590CRO_TotalREN ,
		                                     String A963CRO_FolioInterno ,
		                                     Int16 A979CRO_Homologado ,
		                                     DateTime A858CRO_FechaDev ,
		                                     DateTime A859CRO_FechaFact ,
		                                     DateTime A860CRO_FechaFactGar ,
		                                     DateTime A861CRO_FechaGdd ,
		                                     DateTime A862CRO_FechaOrden ,
		                                     DateTime A1003CRO_CargaFecha ,
		                                     String A1004CRO_CargaHora ,
		                                     String A1002CRO_CargaUsuario )
		{
			// Collects the conditions that apply. If no block calls AddWhere, the builder stays
			// empty and the query returns every row of the table.
			System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
			String sqlCommand;
			// C# zeroes a new short array, so a slot becomes 1 only through its block's else
			// branch. A 0 left in slot i means block i wrote its placeholder into the text. The
			// positions are fixed by the order of the blocks, so adding or moving a block shifts
			// the index of every later slot.
			short[] unusedParameters = new short[209];
			// The result pairs the SQL text with the slot array, so a caller gets both from a
			// single call. Neither value is cached here, and each call builds fresh ones.
			Object[] result = new Object[2];
			// Element i of each returned row comes from the i-th column listed here, starting with
			// CRO_NumOT. Every condition below refers to these same bracketed column names without
			// an alias.
			sqlCommand = "SELECT [CRO_NumOT], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_VELRANEX] FROM [TORVALIX]";
			// Row 1 has no enabled flag, unlike rows 2 and 3, so its conditions are tested on
			// every call. Each block tests three things: the selector equals this column's
			// literal, the operator equals this block's code, and the value is not blank after
			// RTrim. For example, a value of three spaces trims to "" and counts as blank, so no
			// condition is added and slot 0 becomes 1.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV156Cro_otwwds_3_cro_velranex1)) )
			{
				// Operator 0 uses the bound @lV parameter as the whole LIKE pattern, unchanged.
				// Only the placeholder name goes into the text, never the value, so input text
				// cannot change the SQL structure.
				AddWhere(whereClause, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 0 belongs to this block alone. Across a whole call at most 32 of the 209
				// slots can stay 0: two per dynamic row plus twenty-six from the column filters.
				// So at least 177 slots are always set to 1.
				unusedParameters[0] = 1;
			}
			// This block and the one above test the same value but exclusive operator codes, 0 and
			// 1. So @lV156Cro_otwwds_3_cro_velranex1 can appear in the text at most once.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV156Cro_otwwds_3_cro_velranex1)) )
			{
				// Operator 1 puts a '%' in front of the parameter inside SQL, so any leading text
				// is allowed. If the parameter holds "AB", the pattern '%AB' matches "AB" and
				// "XAB", but not "ABX" unless the bound value itself ends in a wildcard.
				AddWhere(whereClause, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 1 is set whenever the test fails for any reason: another selector, another
				// operator or a blank value.
				unusedParameters[1] = 1;
			}
			// Text columns in the dynamic rows support only operators 0 and 1. With selector
			// CRO_NUMOT and operator 2, both tests fail, slots 2 and 3 are set, and no NumOT
			// condition is added.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV157Cro_otwwds_4_cro_numot1)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				unusedParameters[2] = 1;
			}
			// Worked case: selector1 "CRO_NUMOT", operator1 1 and numot1 "123". The block above
			// fails and sets slot 2. This block adds the suffix-style LIKE, so slot 3 stays 0.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV157Cro_otwwds_4_cro_numot1)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				unusedParameters[3] = 1;
			}
			// The blank test reads the raw argument AV158, but the condition uses the @lV158
			// placeholder. What decides whether the condition exists is the raw value, not the
			// bound one. Slots 4 and 5 belong to TipoOT.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV158Cro_otwwds_5_cro_tipoot1)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				unusedParameters[4] = 1;
			}
			// The same operator-1 form as the other text columns. Here the selector literal is
			// CRO_TIPOOT, and slot 5 is set when it does not apply.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV158Cro_otwwds_5_cro_tipoot1)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				unusedParameters[5] = 1;
			}
			// Cliente uses slots 6 and 7. As with every selector test, the string must match the
			// literal exactly as StrCmp compares it. Otherwise neither Cliente block fires.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV159Cro_otwwds_6_cro_cliente1)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				unusedParameters[6] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV159Cro_otwwds_6_cro_cliente1)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				unusedParameters[7] = 1;
			}
			// Patente uses slots 8 and 9. The pair follows the rule of every text column: operator
			// 0 uses the bare pattern and operator 1 prefixes '%'.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV160Cro_otwwds_7_cro_patente1)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				unusedParameters[8] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV160Cro_otwwds_7_cro_patente1)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				unusedParameters[9] = 1;
			}
			// MarcaComp uses slots 10 and 11. Only one of the pair can add a condition in any
			// call.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV161Cro_otwwds_8_cro_marcacomp1)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				unusedParameters[10] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV161Cro_otwwds_8_cro_marcacomp1)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				unusedParameters[11] = 1;
			}
			// ModeloCod uses slots 12 and 13. It is chosen by the selector literal CRO_MODELOCOD.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV162Cro_otwwds_9_cro_modelocod1)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				unusedParameters[12] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV162Cro_otwwds_9_cro_modelocod1)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				unusedParameters[13] = 1;
			}
			// TotalREB is handled as text here: blank means an empty string after RTrim, and
			// matching is by LIKE. It is not compared numerically. Its slots are 14 and 15.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV163Cro_otwwds_10_cro_totalreb1)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				unusedParameters[14] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV163Cro_otwwds_10_cro_totalreb1)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				unusedParameters[15] = 1;
			}
			// TotalREN uses slots 16 and 17 and follows the same text handling as TotalREB.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV164Cro_otwwds_11_cro_totalren1)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				unusedParameters[16] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV164Cro_otwwds_11_cro_totalren1)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				unusedParameters[17] = 1;
			}
			// FolioInterno uses slots 18 and 19 and is the last text column before the numeric and
			// date columns of row 1.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV165Cro_otwwds_12_cro_foliointerno1)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				unusedParameters[18] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV165Cro_otwwds_12_cro_foliointerno1)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				unusedParameters[19] = 1;
			}
			// Homologado is a short with three operators: 0 gives <, 1 gives = and 2 gives >.
			// There is no range form in the dynamic rows, so operator 3 with this selector adds
			// nothing and sets slots 20 to 22. A value of 0 counts as blank, so operator 1 with
			// value 0 adds no "= 0" condition.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (0 == AV166Cro_otwwds_13_cro_homologado1) )
			{
				// Numeric and date conditions bind the @AV parameter carrying the argument's own
				// name, not an @lV pattern parameter, because no wildcard handling is involved.
				AddWhere(whereClause, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				unusedParameters[20] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (0 == AV166Cro_otwwds_13_cro_homologado1) )
			{
				// Operator 1 makes an exact match on the short value, using the same parameter as
				// the < and > blocks around it.
				AddWhere(whereClause, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				unusedParameters[21] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (0 == AV166Cro_otwwds_13_cro_homologado1) )
			{
				// Operator 2 is the strict upper comparison. Only one of slots 20, 21 and 22 can
				// stay 0 in a call.
				AddWhere(whereClause, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				unusedParameters[22] = 1;
			}
			// Each date column has five blocks. Operators 0, 1 and 2 compare against the "from"
			// value with <, = and >. Operator 3 builds a closed range from two separate blocks,
			// one for each bound. A date counts as blank when it equals DateTime.MinValue, so an
			// unset date never becomes a condition.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue == AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				unusedParameters[23] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue == AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				unusedParameters[24] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue == AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				unusedParameters[25] = 1;
			}
			// The lower bound of an operator-3 range depends only on the "from" value. It is added
			// even when the "to" value is blank.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				unusedParameters[26] = 1;
			}
			// The upper bound tests the "_to" argument, not the "from" one. Worked case: selector
			// CRO_FECHADEV, operator 3, a "from" date set and "to" left at MinValue. Only ">=" is
			// added, slot 26 stays 0, and slots 23, 24, 25 and 27 are set.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV168Cro_otwwds_15_cro_fechadev_to1) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
			}
			else
			{
				unusedParameters[27] = 1;
			}
			// FechaFact takes slots 28 to 32, in the same order as FechaDev: <, =, >, then >= and
			// <=.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue == AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				unusedParameters[28] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue == AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				unusedParameters[29] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue == AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				unusedParameters[30] = 1;
			}
			// With operator 3, a blank "from" and a set "to", this block is skipped and the one
			// below adds only "<=". The range is then open at the bottom.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				unusedParameters[31] = 1;
			}
			// Only the "_to" value decides this block, so both bounds can be present, one can be
			// present, or neither.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV170Cro_otwwds_17_cro_fechafact_to1) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
			}
			else
			{
				unusedParameters[32] = 1;
			}
			// FechaFactGar takes slots 33 to 37 and has the same five-block layout as the other
			// date columns.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue == AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				unusedParameters[33] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue == AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				unusedParameters[34] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue == AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				unusedParameters[35] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				unusedParameters[36] = 1;
			}
			// This is the upper bound of the FechaFactGar range. It is independent of the ">="
			// block above.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV172Cro_otwwds_19_cro_fechafactgar_to1) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
			}
			else
			{
				unusedParameters[37] = 1;
			}
			// FechaGdd takes slots 38 to 42. The selector literal is CRO_FECHAGDD.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue == AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				unusedParameters[38] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue == AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				unusedParameters[39] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue == AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				unusedParameters[40] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				unusedParameters[41] = 1;
			}
			// The upper FechaGdd bound reads AV174, the "_to" value for row 1.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV174Cro_otwwds_21_cro_fechagdd_to1) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
			}
			else
			{
				unusedParameters[42] = 1;
			}
			// FechaOrden takes slots 43 to 47, again as <, =, >, >= and <=.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue == AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				unusedParameters[43] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue == AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				unusedParameters[44] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue == AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				unusedParameters[45] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				unusedParameters[46] = 1;
			}
			// Operator 3 ranges are inclusive at both ends, since they use >= and <=. A row dated
			// exactly on either bound is kept.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV176Cro_otwwds_23_cro_fechaorden_to1) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
			}
			else
			{
				unusedParameters[47] = 1;
			}
			// CargaFecha takes slots 48 to 52. It is the last date column of row 1.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! (DateTime.MinValue == AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				unusedParameters[48] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! (DateTime.MinValue == AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				unusedParameters[49] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 && ! (DateTime.MinValue == AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				unusedParameters[50] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				unusedParameters[51] = 1;
			}
			// The upper CargaFecha bound ends the date blocks of row 1.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 && ! (DateTime.MinValue == AV178Cro_otwwds_25_cro_cargafecha_to1) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
			}
			else
			{
				unusedParameters[52] = 1;
			}
			// CargaHora is filtered as a string with LIKE and the RTrim blank test, not as a time
			// value. It uses slots 53 and 54.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV179Cro_otwwds_26_cro_cargahora1)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				unusedParameters[53] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV179Cro_otwwds_26_cro_cargahora1)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				unusedParameters[54] = 1;
			}
			// CargaUsuario uses slots 55 and 56, the last two of row 1. The row-1 range is slots 0
			// to 56, fifty-seven blocks in all.
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV180Cro_otwwds_27_cro_cargausuario1)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				unusedParameters[55] = 1;
			}
			if ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 && AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV180Cro_otwwds_27_cro_cargausuario1)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				unusedParameters[56] = 1;
			}
			// Row 2 repeats the 57 row-1 conditions, but each test starts with the enabled flag
			// AV181. With the flag false, slots 57 to 113 are all set to 1 whatever the selector
			// and values hold. Each row-2 slot equals the matching row-1 slot plus 57, so VELRANEX
			// uses 57 and 58.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV184Cro_otwwds_31_cro_velranex2)) )
			{
				// Each row has its own parameter names, so row 1 and row 2 can both select
				// CRO_VELRANEX with operator 0. Both LIKE conditions then go into the text, one
				// with @lV156 and one with @lV184.
				AddWhere(whereClause, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				unusedParameters[57] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV184Cro_otwwds_31_cro_velranex2)) )
			{
				AddWhere(whereClause, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				unusedParameters[58] = 1;
			}
			// NumOT for row 2 uses slots 59 and 60. Both need the row-2 flag as well as a matching
			// selector.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV185Cro_otwwds_32_cro_numot2)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				unusedParameters[59] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV185Cro_otwwds_32_cro_numot2)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				unusedParameters[60] = 1;
			}
			// TipoOT for row 2 uses slots 61 and 62, matching row-1 slots 4 and 5 shifted by 57.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV186Cro_otwwds_33_cro_tipoot2)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				unusedParameters[61] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV186Cro_otwwds_33_cro_tipoot2)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				unusedParameters[62] = 1;
			}
			// Cliente for row 2 uses slots 63 and 64.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV187Cro_otwwds_34_cro_cliente2)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				unusedParameters[63] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV187Cro_otwwds_34_cro_cliente2)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				unusedParameters[64] = 1;
			}
			// Patente for row 2 uses slots 65 and 66.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV188Cro_otwwds_35_cro_patente2)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				unusedParameters[65] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV188Cro_otwwds_35_cro_patente2)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				unusedParameters[66] = 1;
			}
			// MarcaComp for row 2 uses slots 67 and 68.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV189Cro_otwwds_36_cro_marcacomp2)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				unusedParameters[67] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV189Cro_otwwds_36_cro_marcacomp2)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				unusedParameters[68] = 1;
			}
			// ModeloCod for row 2 uses slots 69 and 70.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV190Cro_otwwds_37_cro_modelocod2)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				unusedParameters[69] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV190Cro_otwwds_37_cro_modelocod2)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				unusedParameters[70] = 1;
			}
			// TotalREB for row 2 uses slots 71 and 72 and, as in row 1, is matched as text.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV191Cro_otwwds_38_cro_totalreb2)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				unusedParameters[71] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV191Cro_otwwds_38_cro_totalreb2)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				unusedParameters[72] = 1;
			}
			// TotalREN for row 2 uses slots 73 and 74.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV192Cro_otwwds_39_cro_totalren2)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				unusedParameters[73] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV192Cro_otwwds_39_cro_totalren2)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				unusedParameters[74] = 1;
			}
			// FolioInterno for row 2 uses slots 75 and 76.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV193Cro_otwwds_40_cro_foliointerno2)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				unusedParameters[75] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV193Cro_otwwds_40_cro_foliointerno2)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				unusedParameters[76] = 1;
			}
			// Homologado for row 2 uses slots 77 to 79. As in row 1, 0 means no value and only
			// operators 0 to 2 produce a condition.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (0 == AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(whereClause, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				unusedParameters[77] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (0 == AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(whereClause, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				unusedParameters[78] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (0 == AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(whereClause, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				unusedParameters[79] = 1;
			}
			// FechaDev for row 2 uses slots 80 to 84. Operators 0 to 2 read AV195, and operator 3
			// reads both AV195 and AV196.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue == AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				unusedParameters[80] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue == AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				unusedParameters[81] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue == AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				unusedParameters[82] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				unusedParameters[83] = 1;
			}
			// This is the row-2 upper bound. If row 1 and row 2 both set FechaDev ranges, all four
			// bounds go into the text.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV196Cro_otwwds_43_cro_fechadev_to2) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
			}
			else
			{
				unusedParameters[84] = 1;
			}
			// FechaFact for row 2 uses slots 85 to 89.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue == AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				unusedParameters[85] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue == AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				unusedParameters[86] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue == AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				unusedParameters[87] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				unusedParameters[88] = 1;
			}
			// The row-2 FechaFact upper bound reads AV198 and stays blank at DateTime.MinValue.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV198Cro_otwwds_45_cro_fechafact_to2) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
			}
			else
			{
				unusedParameters[89] = 1;
			}
			// FechaFactGar for row 2 uses slots 90 to 94.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue == AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				unusedParameters[90] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue == AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				unusedParameters[91] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue == AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				unusedParameters[92] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				unusedParameters[93] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV200Cro_otwwds_47_cro_fechafactgar_to2) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
			}
			else
			{
				unusedParameters[94] = 1;
			}
			// FechaGdd for row 2 uses slots 95 to 99.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue == AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				unusedParameters[95] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue == AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				unusedParameters[96] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue == AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				unusedParameters[97] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				unusedParameters[98] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV202Cro_otwwds_49_cro_fechagdd_to2) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
			}
			else
			{
				unusedParameters[99] = 1;
			}
			// FechaOrden for row 2 uses slots 100 to 104.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue == AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				unusedParameters[100] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue == AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				unusedParameters[101] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue == AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				unusedParameters[102] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				unusedParameters[103] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV204Cro_otwwds_51_cro_fechaorden_to2) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
			}
			else
			{
				unusedParameters[104] = 1;
			}
			// CargaFecha for row 2 uses slots 105 to 109.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! (DateTime.MinValue == AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				unusedParameters[105] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! (DateTime.MinValue == AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				unusedParameters[106] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 && ! (DateTime.MinValue == AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				unusedParameters[107] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				unusedParameters[108] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 && ! (DateTime.MinValue == AV206Cro_otwwds_53_cro_cargafecha_to2) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
			}
			else
			{
				unusedParameters[109] = 1;
			}
			// CargaHora for row 2 uses slots 110 and 111 and is matched with LIKE.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV207Cro_otwwds_54_cro_cargahora2)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				unusedParameters[110] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV207Cro_otwwds_54_cro_cargahora2)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				unusedParameters[111] = 1;
			}
			// CargaUsuario for row 2 uses slots 112 and 113, which closes the row-2 range.
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV208Cro_otwwds_55_cro_cargausuario2)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				unusedParameters[112] = 1;
			}
			if ( AV181Cro_otwwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 && AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV208Cro_otwwds_55_cro_cargausuario2)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				unusedParameters[113] = 1;
			}
			// Row 3 is gated by AV209 and mirrors row 1 with an offset of 114. VELRANEX uses 114
			// and 115, and the row ends at slot 170. With the flag false, all 57 of its slots
			// become 1.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV212Cro_otwwds_59_cro_velranex3)) )
			{
				AddWhere(whereClause, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				unusedParameters[114] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV212Cro_otwwds_59_cro_velranex3)) )
			{
				AddWhere(whereClause, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				unusedParameters[115] = 1;
			}
			// NumOT for row 3 uses slots 116 and 117.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV213Cro_otwwds_60_cro_numot3)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				unusedParameters[116] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV213Cro_otwwds_60_cro_numot3)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				unusedParameters[117] = 1;
			}
			// TipoOT for row 3 uses slots 118 and 119.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV214Cro_otwwds_61_cro_tipoot3)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				unusedParameters[118] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV214Cro_otwwds_61_cro_tipoot3)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				unusedParameters[119] = 1;
			}
			// Cliente for row 3 uses slots 120 and 121.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV215Cro_otwwds_62_cro_cliente3)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				unusedParameters[120] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV215Cro_otwwds_62_cro_cliente3)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				unusedParameters[121] = 1;
			}
			// Patente for row 3 uses slots 122 and 123.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV216Cro_otwwds_63_cro_patente3)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				unusedParameters[122] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV216Cro_otwwds_63_cro_patente3)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				unusedParameters[123] = 1;
			}
			// MarcaComp for row 3 uses slots 124 and 125.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV217Cro_otwwds_64_cro_marcacomp3)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				unusedParameters[124] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV217Cro_otwwds_64_cro_marcacomp3)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				unusedParameters[125] = 1;
			}
			// ModeloCod for row 3 uses slots 126 and 127.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV218Cro_otwwds_65_cro_modelocod3)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				unusedParameters[126] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV218Cro_otwwds_65_cro_modelocod3)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				unusedParameters[127] = 1;
			}
			// TotalREB for row 3 uses slots 128 and 129.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV219Cro_otwwds_66_cro_totalreb3)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				unusedParameters[128] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV219Cro_otwwds_66_cro_totalreb3)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				unusedParameters[129] = 1;
			}
			// TotalREN for row 3 uses slots 130 and 131.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV220Cro_otwwds_67_cro_totalren3)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				unusedParameters[130] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV220Cro_otwwds_67_cro_totalren3)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				unusedParameters[131] = 1;
			}
			// FolioInterno for row 3 uses slots 132 and 133.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV221Cro_otwwds_68_cro_foliointerno3)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				unusedParameters[132] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV221Cro_otwwds_68_cro_foliointerno3)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				unusedParameters[133] = 1;
			}
			// Homologado for row 3 uses slots 134 to 136. A zero value or operator 3 leaves all
			// three set.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (0 == AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(whereClause, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				unusedParameters[134] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (0 == AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(whereClause, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				unusedParameters[135] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (0 == AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(whereClause, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				unusedParameters[136] = 1;
			}
			// FechaDev for row 3 uses slots 137 to 141.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue == AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				unusedParameters[137] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue == AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				unusedParameters[138] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue == AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				unusedParameters[139] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				unusedParameters[140] = 1;
			}
			// The row-3 FechaDev upper bound reads AV224, the "_to" value for this row.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV224Cro_otwwds_71_cro_fechadev_to3) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
			}
			else
			{
				unusedParameters[141] = 1;
			}
			// FechaFact for row 3 uses slots 142 to 146.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue == AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				unusedParameters[142] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue == AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				unusedParameters[143] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue == AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				unusedParameters[144] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				unusedParameters[145] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV226Cro_otwwds_73_cro_fechafact_to3) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
			}
			else
			{
				unusedParameters[146] = 1;
			}
			// FechaFactGar for row 3 uses slots 147 to 151.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue == AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				unusedParameters[147] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue == AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				unusedParameters[148] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue == AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				unusedParameters[149] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				unusedParameters[150] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV228Cro_otwwds_75_cro_fechafactgar_to3) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
			}
			else
			{
				unusedParameters[151] = 1;
			}
			// FechaGdd for row 3 uses slots 152 to 156.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue == AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				unusedParameters[152] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue == AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				unusedParameters[153] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue == AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				unusedParameters[154] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				unusedParameters[155] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV230Cro_otwwds_77_cro_fechagdd_to3) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
			}
			else
			{
				unusedParameters[156] = 1;
			}
			// FechaOrden for row 3 uses slots 157 to 161.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue == AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				unusedParameters[157] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue == AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				unusedParameters[158] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue == AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				unusedParameters[159] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				unusedParameters[160] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV232Cro_otwwds_79_cro_fechaorden_to3) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
			}
			else
			{
				unusedParameters[161] = 1;
			}
			// CargaFecha for row 3 uses slots 162 to 166.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! (DateTime.MinValue == AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				unusedParameters[162] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! (DateTime.MinValue == AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				unusedParameters[163] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 && ! (DateTime.MinValue == AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				unusedParameters[164] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				unusedParameters[165] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 && ! (DateTime.MinValue == AV234Cro_otwwds_81_cro_cargafecha_to3) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
			}
			else
			{
				unusedParameters[166] = 1;
			}
			// CargaHora for row 3 uses slots 167 and 168.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV235Cro_otwwds_82_cro_cargahora3)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				unusedParameters[167] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV235Cro_otwwds_82_cro_cargahora3)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				unusedParameters[168] = 1;
			}
			// CargaUsuario for row 3 uses slots 169 and 170, the last of the three dynamic rows.
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV236Cro_otwwds_83_cro_cargausuario3)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				unusedParameters[169] = 1;
			}
			if ( AV209Cro_otwwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 && AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim(AV236Cro_otwwds_83_cro_cargausuario3)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				unusedParameters[170] = 1;
			}
			// The per-column filters start here, at slot 171. They take no selector or operator,
			// and they apply on every call alongside the dynamic rows. Each text column has a
			// pair: a LIKE on the typed text, used only while its "_sel" value is blank, and an
			// equality on the "_sel" value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV238Cro_otwwds_85_tfcro_velranex_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV237Cro_otwwds_84_tfcro_velranex)) )
			{
				// The "_sel" value must be blank for this LIKE to be added, so a selected value
				// always replaces the typed text for the same column.
				AddWhere(whereClause, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
			}
			else
			{
				unusedParameters[171] = 1;
			}
			// Worked case: VELRANEX "_sel" is "X" and the text is "Y". The LIKE block fails and
			// sets slot 171. This block adds "= @AV238…", so slot 172 stays 0. The two VELRANEX
			// column conditions can never both appear.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV238Cro_otwwds_85_tfcro_velranex_sel)) )
			{
				AddWhere(whereClause, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
			}
			else
			{
				unusedParameters[172] = 1;
			}
			// NumOT column filter uses slots 173 and 174.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV240Cro_otwwds_87_tfcro_numot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV239Cro_otwwds_86_tfcro_numot)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
			}
			else
			{
				unusedParameters[173] = 1;
			}
			// Equality uses the @AV name, so the selected value is compared as is, with no
			// wildcard pattern.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV240Cro_otwwds_87_tfcro_numot_sel)) )
			{
				AddWhere(whereClause, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
			}
			else
			{
				unusedParameters[174] = 1;
			}
			// TipoOT column filter uses slots 175 and 176.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV242Cro_otwwds_89_tfcro_tipoot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV241Cro_otwwds_88_tfcro_tipoot)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
			}
			else
			{
				unusedParameters[175] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV242Cro_otwwds_89_tfcro_tipoot_sel)) )
			{
				AddWhere(whereClause, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
			}
			else
			{
				unusedParameters[176] = 1;
			}
			// Cliente column filter uses slots 177 and 178.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV244Cro_otwwds_91_tfcro_cliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV243Cro_otwwds_90_tfcro_cliente)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
			}
			else
			{
				unusedParameters[177] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV244Cro_otwwds_91_tfcro_cliente_sel)) )
			{
				AddWhere(whereClause, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
			}
			else
			{
				unusedParameters[178] = 1;
			}
			// Patente column filter uses slots 179 and 180.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV246Cro_otwwds_93_tfcro_patente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV245Cro_otwwds_92_tfcro_patente)) )
			{
				AddWhere(whereClause, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
			}
			else
			{
				unusedParameters[179] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV246Cro_otwwds_93_tfcro_patente_sel)) )
			{
				AddWhere(whereClause, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
			}
			else
			{
				unusedParameters[180] = 1;
			}
			// MarcaComp column filter uses slots 181 and 182.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV248Cro_otwwds_95_tfcro_marcacomp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV247Cro_otwwds_94_tfcro_marcacomp)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
			}
			else
			{
				unusedParameters[181] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV248Cro_otwwds_95_tfcro_marcacomp_sel)) )
			{
				AddWhere(whereClause, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
			}
			else
			{
				unusedParameters[182] = 1;
			}
			// ModeloCod column filter uses slots 183 and 184.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV250Cro_otwwds_97_tfcro_modelocod_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV249Cro_otwwds_96_tfcro_modelocod)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
			}
			else
			{
				unusedParameters[183] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV250Cro_otwwds_97_tfcro_modelocod_sel)) )
			{
				AddWhere(whereClause, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
			}
			else
			{
				unusedParameters[184] = 1;
			}
			// TotalREB column filter uses slots 185 and 186 and, as in the dynamic rows, is
			// matched as text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV252Cro_otwwds_99_tfcro_totalreb_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV251Cro_otwwds_98_tfcro_totalreb)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
			}
			else
			{
				unusedParameters[185] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV252Cro_otwwds_99_tfcro_totalreb_sel)) )
			{
				AddWhere(whereClause, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
			}
			else
			{
				unusedParameters[186] = 1;
			}
			// TotalREN column filter uses slots 187 and 188.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV254Cro_otwwds_101_tfcro_totalren_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV253Cro_otwwds_100_tfcro_totalren)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
			}
			else
			{
				unusedParameters[187] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV254Cro_otwwds_101_tfcro_totalren_sel)) )
			{
				AddWhere(whereClause, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
			}
			else
			{
				unusedParameters[188] = 1;
			}
			// FolioInterno column filter uses slots 189 and 190.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV256Cro_otwwds_103_tfcro_foliointerno_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV255Cro_otwwds_102_tfcro_foliointerno)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
			}
			else
			{
				unusedParameters[189] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV256Cro_otwwds_103_tfcro_foliointerno_sel)) )
			{
				AddWhere(whereClause, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
			}
			else
			{
				unusedParameters[190] = 1;
			}
			// The Homologado column range uses slots 191 and 192. Each bound is tested on its own,
			// and 0 means that bound is absent.
			if ( ! (0 == AV257Cro_otwwds_104_tfcro_homologado) )
			{
				AddWhere(whereClause, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
			}
			else
			{
				unusedParameters[191] = 1;
			}
			// Worked case: "from" 2 and "to" 0. Only ">= 2" is added, slot 191 stays 0 and slot
			// 192 is set.
			if ( ! (0 == AV258Cro_otwwds_105_tfcro_homologado_to) )
			{
				AddWhere(whereClause, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
			}
			else
			{
				unusedParameters[192] = 1;
			}
			// Each date column range is two independent inclusive bounds. A bound equal to
			// DateTime.MinValue is left out, so setting only the "to" date keeps every row up to
			// that date. FechaDev uses slots 193 and 194.
			if ( ! (DateTime.MinValue == AV259Cro_otwwds_106_tfcro_fechadev) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
			}
			else
			{
				unusedParameters[193] = 1;
			}
			if ( ! (DateTime.MinValue == AV260Cro_otwwds_107_tfcro_fechadev_to) )
			{
				AddWhere(whereClause, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
			}
			else
			{
				unusedParameters[194] = 1;
			}
			// FechaFact column range uses slots 195 and 196.
			if ( ! (DateTime.MinValue == AV261Cro_otwwds_108_tfcro_fechafact) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
			}
			else
			{
				unusedParameters[195] = 1;
			}
			if ( ! (DateTime.MinValue == AV262Cro_otwwds_109_tfcro_fechafact_to) )
			{
				AddWhere(whereClause, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
			}
			else
			{
				unusedParameters[196] = 1;
			}
			// FechaFactGar column range uses slots 197 and 198.
			if ( ! (DateTime.MinValue == AV263Cro_otwwds_110_tfcro_fechafactgar) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
			}
			else
			{
				unusedParameters[197] = 1;
			}
			if ( ! (DateTime.MinValue == AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
			{
				AddWhere(whereClause, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
			}
			else
			{
				unusedParameters[198] = 1;
			}
			// FechaGdd column range uses slots 199 and 200.
			if ( ! (DateTime.MinValue == AV265Cro_otwwds_112_tfcro_fechagdd) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
			}
			else
			{
				unusedParameters[199] = 1;
			}
			if ( ! (DateTime.MinValue == AV266Cro_otwwds_113_tfcro_fechagdd_to) )
			{
				AddWhere(whereClause, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
			}
			else
			{
				unusedParameters[200] = 1;
			}
			// FechaOrden column range uses slots 201 and 202.
			if ( ! (DateTime.MinValue == AV267Cro_otwwds_114_tfcro_fechaorden) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
			}
			else
			{
				unusedParameters[201] = 1;
			}
			if ( ! (DateTime.MinValue == AV268Cro_otwwds_115_tfcro_fechaorden_to) )
			{
				AddWhere(whereClause, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
			}
			else
			{
				unusedParameters[202] = 1;
			}
			// CargaFecha column range uses slots 203 and 204.
			if ( ! (DateTime.MinValue == AV269Cro_otwwds_116_tfcro_cargafecha) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
			}
			else
			{
				unusedParameters[203] = 1;
			}
			if ( ! (DateTime.MinValue == AV270Cro_otwwds_117_tfcro_cargafecha_to) )
			{
				AddWhere(whereClause, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
			}
			else
			{
				unusedParameters[204] = 1;
			}
			// CargaHora column filter uses slots 205 and 206 and follows the same rule as the
			// other text columns: a selection wins over typed text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV272Cro_otwwds_119_tfcro_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV271Cro_otwwds_118_tfcro_cargahora)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
			}
			else
			{
				unusedParameters[205] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV272Cro_otwwds_119_tfcro_cargahora_sel)) )
			{
				AddWhere(whereClause, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
			}
			else
			{
				unusedParameters[206] = 1;
			}
			// CargaUsuario column filter uses slots 207 and 208, the last index of the 209-slot
			// array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV274Cro_otwwds_121_tfcro_cargausuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim(AV273Cro_otwwds_120_tfcro_cargausuario)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
			}
			else
			{
				unusedParameters[207] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim(AV274Cro_otwwds_121_tfcro_cargausuario_sel)) )
			{
				AddWhere(whereClause, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
			}
			else
			{
				unusedParameters[208] = 1;
			}
			// Concatenation calls the builder's ToString. When no condition was added this appends
			// nothing, and the query stays a plain SELECT of the whole table.
			sqlCommand = sqlCommand + whereClause;
			// ORDER BY has to follow the filter text, so it is appended last. Rows come back
			// sorted by CRO_NumOT, and ties keep no stated order.
			sqlCommand = sqlCommand + " ORDER BY [CRO_NumOT]";
			// Element 0 is the SQL text with named placeholders only. Parameter values are not
			// part of it.
			result[0] = sqlCommand;
			// Element 1 is the same array the blocks filled. Each 1 marks a block whose
			// placeholder is not in the text.
			result[1] = unusedParameters;
			return result;
		}
	}
}
