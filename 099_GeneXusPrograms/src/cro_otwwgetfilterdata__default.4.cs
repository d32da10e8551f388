/*
 * Assembles the text of one parameterised SELECT over TORVALIX and records which of its optional
 * filter clauses were written. One method runs a fixed sequence of 209 candidate clauses. The
 * first 171 come in three blocks of 57, one per search condition, each given as a selector naming
 * a column, an operator code and a value. The last 38 are per-column filters given as typed text,
 * an exact selection or a from/to range. A clause that passes its tests goes to the inherited
 * AddWhere with a shared StringBuilder, and one that fails sets its slot in a short array to 1.
 * The finished command text, sorted on CRO_Patente, is returned with that array.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Builds the selection over TORVALIX for the work-order list's filter options, from up to three
	/// chosen search conditions plus per-column filters.
	/// </summary>
	public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the command string and element 1 is the
		/// short[209] of skipped-clause flags. The parameters come in blocks: condition 1
		/// (selector, operator, then one value per column and an extra 'to' value for each date
		/// column), conditions 2 and 3 in the same shape but each led by an enabled flag, then the
		/// per-column filters, then the A-prefixed column values. In the per-column block each text
		/// column passes its selection before its typed text, and each range passes its lower bound
		/// before its upper bound, so positional callers must keep that order.
		/// </summary>
		protected object[] conditional_P00B36(IGxContext context, string AV154Cro_otwwds_1_dynamicfiltersselector1 ,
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
			// Receives only the clauses that pass their tests. When none pass it stays empty, and
			// since it is appended to scmdbuf as is, the command is then the plain SELECT followed
			// directly by the ORDER BY.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Holds the fixed SELECT at first; the filter text and ORDER BY are joined to it in
			// one step after every test has run, so its value in between is never the final
			// command.
			string scmdbuf;
			// One flag per candidate clause, indexed in the exact order the tests run below. A new
			// short array is all zeros, so a slot still 0 at the end means its clause was written
			// and 1 means it was skipped; no code sets a slot back to 0. Adding, dropping or
			// reordering a test means renumbering every later index and this length, or flags and
			// clauses stop lining up.
			short[] GXv_int131 = new short[209] ;
			// Carries the result pair: the command text in element 0 and the flag array in element
			// 1.
			Object[] GXv_Object132 = new Object[2] ;
			// Nineteen columns are selected with CRO_Patente first, and the list is the same on
			// every call whatever filters are active, so code reading the rows by column position
			// can rely on this order. No WHERE keyword appears in this text; everything after FROM
			// comes from sWhereString and the ORDER BY.
			scmdbuf = "SELECT [CRO_Patente], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX] FROM [TORVALIX]";
			// Condition 1 has no enabled flag, unlike conditions 2 and 3, so its tests run on
			// every call. A clause is written only when all three tests hold: the selector equals
			// this column's name, the operator equals the code, and the value is not empty after
			// RTrim. Example: selector "CRO_VELRANEX", operator 0, value "ABC" writes the clause
			// below and leaves slot 0 at 0; the same call with a value of only trailing spaces
			// writes nothing and sets slot 0 to 1.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) )
			{
				// Operator 0 on a text column uses like against the parameter named with the lV
				// prefix rather than the AV prefix used by comparison clauses. No wildcard is
				// added in this text, so the pattern is exactly whatever value is bound to that
				// name.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 0 is set to 1 when the "like" clause for condition 1 on CRO_VELRANEX is absent.
				// That covers a different selector, a different operator, or a blank value.
				GXv_int131[0] = 1;
			}
			// Operator 1 differs from operator 0 only by the '%' concatenated in front of the
			// parameter, letting any leading characters precede the bound pattern. Both tests read
			// the same value and the operator equals at most one of 0 and 1, so at most one clause
			// of this pair is written; an operator of 2 or more on a text column writes neither.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slots 0 and 1 form the pair for CRO_VELRANEX. When neither clause is emitted, both
				// are 1.
				GXv_int131[1] = 1;
			}
			// The same two-operator pattern repeats for each text column, in this order: VELRANEX,
			// NumOT, TipoOT, Cliente, Patente, MarcaComp, ModeloCod, TotalREB, TotalREN,
			// FolioInterno. Each column takes two consecutive slots.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) )
			{
				// Example for NumOT: selector "CRO_NUMOT", operator 1, value "77" fails this test
				// because the operator is not 0, so slot 2 becomes 1, then passes the next test,
				// so slot 3 stays 0 and the leading-wildcard clause is written.
				AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				GXv_int131[2] = 1;
			}
			// Only the value for the named column is read; a value supplied for Cliente while the
			// selector is "CRO_NUMOT" is never looked at, and all Cliente slots for this condition
			// become 1.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				GXv_int131[3] = 1;
			}
			// The selector is compared with one exact column name per test, so a selector matching
			// none of them, including an empty one, fails every test in condition 1 and leaves all
			// 57 slots from 0 through 56 set to 1.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int131[4] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int131[5] = 1;
			}
			// For the ten text columns of a condition, the pair's first slot is the condition's
			// base plus twice the column's position in the list, counting VELRANEX as 0. Cliente
			// is at position 3, so in condition 1 it gets 0 + 6, slots 6 and 7.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int131[6] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int131[7] = 1;
			}
			// CRO_Patente is also the sort key; a filter here narrows the rows but does not change
			// the ORDER BY added at the end.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int131[8] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int131[9] = 1;
			}
			// Example: selector "CRO_MARCACOMP", operator 0, value "" writes nothing for either
			// operator because the value test fails, so slots 10 and 11 both become 1.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int131[10] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int131[11] = 1;
			}
			// ModeloCod takes slots 12 and 13 by the same rule: position 6 times two.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int131[12] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int131[13] = 1;
			}
			// CRO_TotalREB and CRO_TotalREN are passed in as strings and filtered with like, so
			// the match is on characters, not on numeric size; a value of "1" under operator 0 is
			// a pattern, not a lower bound.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int131[14] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int131[15] = 1;
			}
			// TotalREN, position 8, gives slots 16 and 17.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int131[16] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int131[17] = 1;
			}
			// FolioInterno at position 9 closes the text group with slots 18 and 19; the next
			// column, Homologado, breaks the two-slot pattern.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int131[18] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int131[19] = 1;
			}
			// CRO_Homologado is compared numerically with three operators, 0 for <, 1 for = and 2
			// for >, against the AV parameter itself, with no like pattern. The value 0 counts as
			// unset, so no Homologado clause is ever written for a 0 value, whatever the operator;
			// operator 3 or higher also writes nothing here. These three tests use slots 20, 21
			// and 22.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV166Cro_otwwds_13_cro_homologado1) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int131[20] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV166Cro_otwwds_13_cro_homologado1) ) )
			{
				// Operator 1 here writes an equality on Homologado, unlike the text columns where
				// operator 1 means the leading-wildcard like.
				AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int131[21] = 1;
			}
			// Example: selector "CRO_HOMOLOGADO", operator 2, value 3 fails the two earlier tests,
			// setting slots 20 and 21 to 1, and passes this one, writing the > clause and leaving
			// slot 22 at 0.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV166Cro_otwwds_13_cro_homologado1) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int131[22] = 1;
			}
			// Each date column takes five slots: operators 0, 1 and 2 write <, = and > against the
			// first date, and operator 3 writes a range as two separate clauses. DateTime.MinValue
			// counts as unset, so a first date left at MinValue writes none of the first four
			// clauses for this column.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int131[23] = 1;
			}
			// Operator 1 on a date writes an equality against the DateTime bound to the parameter.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int131[24] = 1;
			}
			// Operator 2 gives a strict > on the first date; the _to date plays no part.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int131[25] = 1;
			}
			// Operator 3's lower bound depends only on the first date and its upper bound only on
			// the 'to' date, so either end may be left open. Example: operator 3 with FechaDev set
			// and FechaDev_to at MinValue writes only the >= clause, leaving slot 26 at 0 and
			// setting slot 27 to 1.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int131[26] = 1;
			}
			// The 'to' date is read only under operator 3; under operators 0 to 2 it is ignored
			// even if set. Nothing here checks that it is not before the first date, so both
			// bounds are added as given.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
			}
			else
			{
				GXv_int131[27] = 1;
			}
			// Within a condition, a date column's first slot is the condition base plus 23 plus
			// five times its position among FechaDev, FechaFact, FechaFactGar, FechaGdd,
			// FechaOrden and CargaFecha. FechaFact is position 1, so condition 1 gives it slots 28
			// through 32.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int131[28] = 1;
			}
			// Example: selector "CRO_FECHAFACT", operator 1 and a set FechaFact write the =
			// clause; slots 28, 30, 31 and 32 become 1 and slot 29 stays 0.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int131[29] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int131[30] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int131[31] = 1;
			}
			// The second comparison under operator 3 switches to the _to parameter for both the
			// test and the clause text; the rest of the FechaFact block mirrors FechaDev.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
			}
			else
			{
				GXv_int131[32] = 1;
			}
			// FechaFactGar, position 2, owns slots 33 to 37.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int131[33] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int131[34] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int131[35] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int131[36] = 1;
			}
			// Under operator 3 the two FechaFactGar clauses are slots 36 and 37; a range with both
			// ends at MinValue writes neither.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
			}
			else
			{
				GXv_int131[37] = 1;
			}
			// FechaGdd, position 3, owns slots 38 to 42 with the same five-way split.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int131[38] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int131[39] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int131[40] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int131[41] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
			}
			else
			{
				GXv_int131[42] = 1;
			}
			// FechaOrden, position 4, owns slots 43 to 47.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int131[43] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int131[44] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int131[45] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int131[46] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
			}
			else
			{
				GXv_int131[47] = 1;
			}
			// CargaFecha, position 5, is the last date column and owns slots 48 to 52, so the date
			// group for condition 1 spans slots 23 to 52, thirty slots in all.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int131[48] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int131[49] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int131[50] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int131[51] = 1;
			}
			// CargaFecha's upper bound, slot 52, is the last date slot of condition 1.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
			}
			else
			{
				GXv_int131[52] = 1;
			}
			// CRO_CargaHora is treated as text, so after the dates the two-slot like pair returns:
			// slots 53 and 54, with the value tested after RTrim like the earlier text values.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int131[53] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int131[54] = 1;
			}
			// CargaUsuario takes slots 55 and 56, the last two of condition 1; the 57 slots break
			// down as 20 for the first ten text columns, 3 for Homologado, 30 for the dates and 4
			// for CargaHora and CargaUsuario.
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int131[55] = 1;
			}
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int131[56] = 1;
			}
			// Condition 2 repeats condition 1's 57 tests in the same column and operator order,
			// shifted by 57 slots, so this pair is 57 and 58 where condition 1 used 0 and 1. Every
			// test also needs the enabled flag; when it is false all tests fail and slots 57
			// through 113 all become 1, whatever selector and values were passed.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int131[57] = 1;
			}
			// Conditions are tested independently: if condition 2 names the same column as
			// condition 1, both clauses go to AddWhere separately and both of their slots stay 0.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int131[58] = 1;
			}
			// Any condition 2 slot is the matching condition 1 slot plus 57; NumOT's slots 2 and 3
			// become 59 and 60.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int131[59] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int131[60] = 1;
			}
			// Condition 2 compares its selector with the same uppercase names as condition 1, so
			// one selector value picks the same column in either condition.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int131[61] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int131[62] = 1;
			}
			// Cliente in condition 2: 6 and 7 plus 57 gives 63 and 64.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int131[63] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int131[64] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int131[65] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int131[66] = 1;
			}
			// MarcaComp in condition 2: 10 and 11 plus 57 gives 67 and 68.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int131[67] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int131[68] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int131[69] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int131[70] = 1;
			}
			// TotalREB in condition 2: 14 and 15 plus 57 gives 71 and 72; the value read is
			// condition 2's own TotalREB argument.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int131[71] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int131[72] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int131[73] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int131[74] = 1;
			}
			// FolioInterno in condition 2 uses 75 and 76, ending its text group at the same
			// relative place as in condition 1.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int131[75] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int131[76] = 1;
			}
			// Homologado in condition 2 keeps the same three operators and the same rule that 0
			// means unset, using slots 77, 78 and 79.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV194Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int131[77] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV194Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int131[78] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV194Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int131[79] = 1;
			}
			// Condition 2 dates start at 57 + 23 = 80; FechaDev owns 80 to 84 and the group ends
			// with CargaFecha at 105 to 109.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int131[80] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int131[81] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int131[82] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int131[83] = 1;
			}
			// Example: enabled flag true, selector "CRO_FECHADEV", operator 3 and both dates set
			// write >= at slot 83 and <= at slot 84, so both stay 0 while slots 80 to 82 become 1.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
			}
			else
			{
				GXv_int131[84] = 1;
			}
			// FechaFact in condition 2 owns 85 to 89, with its _to bound at 89.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int131[85] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int131[86] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int131[87] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int131[88] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
			}
			else
			{
				GXv_int131[89] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int131[90] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int131[91] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int131[92] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int131[93] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
			}
			else
			{
				GXv_int131[94] = 1;
			}
			// FechaGdd in condition 2 owns 95 to 99.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int131[95] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int131[96] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int131[97] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int131[98] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
			}
			else
			{
				GXv_int131[99] = 1;
			}
			// FechaOrden in condition 2 owns 100 to 104.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int131[100] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int131[101] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int131[102] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int131[103] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
			}
			else
			{
				GXv_int131[104] = 1;
			}
			// CargaFecha in condition 2 owns 105 to 109.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int131[105] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int131[106] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int131[107] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int131[108] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
			}
			else
			{
				GXv_int131[109] = 1;
			}
			// CargaHora and CargaUsuario close condition 2 with slots 110 to 113, which are 53 to
			// 56 plus 57.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int131[110] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int131[111] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int131[112] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int131[113] = 1;
			}
			// Condition 3 is a third copy of the same 57 tests, led by its own enabled flag and
			// shifted by 114, so it covers slots 114 through 170. With the flag false all 57
			// become 1; with the flag true and selector "CRO_VELRANEX", operator 0, value "A",
			// only slot 114 stays 0 in this group.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int131[114] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int131[115] = 1;
			}
			// NumOT in condition 3: 2 and 3 plus 114 gives 116 and 117.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int131[116] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int131[117] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int131[118] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int131[119] = 1;
			}
			// Cliente in condition 3 uses 120 and 121.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int131[120] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int131[121] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int131[122] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int131[123] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int131[124] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int131[125] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int131[126] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int131[127] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int131[128] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int131[129] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int131[130] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int131[131] = 1;
			}
			// FolioInterno in condition 3 uses 132 and 133, closing its text group at 114 + 19.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int131[132] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int131[133] = 1;
			}
			// Homologado in condition 3 uses slots 134 to 136; a 0 value writes nothing here
			// either.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV222Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int131[134] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV222Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int131[135] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV222Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int131[136] = 1;
			}
			// Condition 3 dates start at 114 + 23 = 137 and run to CargaFecha's 162 to 166.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int131[137] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int131[138] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int131[139] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int131[140] = 1;
			}
			// As in the other conditions, the upper bound under operator 3 reads only the _to
			// argument, here at slot 141.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
			}
			else
			{
				GXv_int131[141] = 1;
			}
			// FechaFact in condition 3 owns 142 to 146.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int131[142] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int131[143] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int131[144] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int131[145] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
			}
			else
			{
				GXv_int131[146] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int131[147] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int131[148] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int131[149] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int131[150] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
			}
			else
			{
				GXv_int131[151] = 1;
			}
			// FechaGdd in condition 3 owns 152 to 156.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int131[152] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int131[153] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int131[154] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int131[155] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
			}
			else
			{
				GXv_int131[156] = 1;
			}
			// FechaOrden in condition 3 owns 157 to 161.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int131[157] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int131[158] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int131[159] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int131[160] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
			}
			else
			{
				GXv_int131[161] = 1;
			}
			// CargaFecha in condition 3 owns 162 to 166, with its _to bound at 166.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int131[162] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int131[163] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int131[164] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int131[165] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
			}
			else
			{
				GXv_int131[166] = 1;
			}
			// CargaHora and CargaUsuario take 167 to 170; slot 170 closes the three conditions, 3
			// × 57 = 171 slots in all.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int131[167] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int131[168] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int131[169] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int131[170] = 1;
			}
			// From here on no selector or enabled flag is involved: each column's filter is tested
			// on its own arguments, so all of them can apply at once alongside the conditions
			// above. Each text column takes a pair starting at 171 plus twice its position: a like
			// clause on the typed text, written only when the selection is blank, and an equality
			// clause, written whenever the selection is set. Example: selection "X" with text "Y"
			// writes only the equality, so slot 171 is 1 and slot 172 is 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
			}
			else
			{
				GXv_int131[171] = 1;
			}
			// The selection is compared with = against its AV-named parameter, not a pattern.
			// Because the like test above requires a blank selection, at most one of the two
			// clauses per column is written; with both arguments blank neither is, and both slots
			// become 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
			}
			else
			{
				GXv_int131[172] = 1;
			}
			// NumOT, position 1, uses slots 173 and 174; the typed text goes through the lV-named
			// parameter, as in the conditions' like clauses.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
			}
			else
			{
				GXv_int131[173] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
			}
			else
			{
				GXv_int131[174] = 1;
			}
			// TipoOT, position 2, uses slots 175 and 176.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
			}
			else
			{
				GXv_int131[175] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
			}
			else
			{
				GXv_int131[176] = 1;
			}
			// Cliente, position 3, uses slots 177 and 178.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
			}
			else
			{
				GXv_int131[177] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
			}
			else
			{
				GXv_int131[178] = 1;
			}
			// Patente, position 4, uses slots 179 and 180.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
			}
			else
			{
				GXv_int131[179] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
			}
			else
			{
				GXv_int131[180] = 1;
			}
			// MarcaComp, position 5, uses slots 181 and 182.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
			}
			else
			{
				GXv_int131[181] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
			}
			else
			{
				GXv_int131[182] = 1;
			}
			// ModeloCod, position 6, uses slots 183 and 184.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
			}
			else
			{
				GXv_int131[183] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
			}
			else
			{
				GXv_int131[184] = 1;
			}
			// TotalREB uses 185 and 186 and TotalREN 187 and 188; as in the condition clauses,
			// they are matched as text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
			}
			else
			{
				GXv_int131[185] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
			}
			else
			{
				GXv_int131[186] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
			}
			else
			{
				GXv_int131[187] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
			}
			else
			{
				GXv_int131[188] = 1;
			}
			// FolioInterno, position 9, uses 189 and 190, ending the ten-column text group that
			// spans slots 171 to 190.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
			}
			else
			{
				GXv_int131[189] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
			}
			else
			{
				GXv_int131[190] = 1;
			}
			// Homologado's column filter is an inclusive range rather than an operator choice: >=
			// from the first value and <= from the second, each written only when nonzero, so 0
			// cannot serve as either bound. It uses slots 191 and 192; with the lower bound 2 and
			// the upper 0, only >= 2 is written and slot 192 becomes 1.
			if ( ! ( (0==AV257Cro_otwwds_104_tfcro_homologado) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
			}
			else
			{
				GXv_int131[191] = 1;
			}
			if ( ! ( (0==AV258Cro_otwwds_105_tfcro_homologado_to) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
			}
			else
			{
				GXv_int131[192] = 1;
			}
			// Each date column's filter is an inclusive range of two independent clauses, >= the
			// first date and <= the _to date, each skipped at MinValue. FechaDev uses 193 and 194
			// and each following date takes the next pair, in the same order as in the conditions.
			if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
			}
			else
			{
				GXv_int131[193] = 1;
			}
			if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
			}
			else
			{
				GXv_int131[194] = 1;
			}
			// FechaFact uses 195 and 196; setting only the _to date gives an upper bound alone.
			if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
			}
			else
			{
				GXv_int131[195] = 1;
			}
			if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
			}
			else
			{
				GXv_int131[196] = 1;
			}
			// FechaFactGar uses 197 and 198, and FechaGdd follows with 199 and 200.
			if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
			}
			else
			{
				GXv_int131[197] = 1;
			}
			if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
			}
			else
			{
				GXv_int131[198] = 1;
			}
			if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
			}
			else
			{
				GXv_int131[199] = 1;
			}
			if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
			}
			else
			{
				GXv_int131[200] = 1;
			}
			// FechaOrden uses 201 and 202, then CargaFecha's 203 and 204 end the date range
			// filters.
			if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
			}
			else
			{
				GXv_int131[201] = 1;
			}
			if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
			}
			else
			{
				GXv_int131[202] = 1;
			}
			if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
			}
			else
			{
				GXv_int131[203] = 1;
			}
			if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
			}
			else
			{
				GXv_int131[204] = 1;
			}
			// CargaHora returns to the text pattern of a typed value and a selection, at slots 205
			// and 206, with the selection taking precedence over the typed text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
			}
			else
			{
				GXv_int131[205] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
			}
			else
			{
				GXv_int131[206] = 1;
			}
			// CargaUsuario's pair, 207 and 208, is the last; 208 is the highest index, matching
			// the array length of 209 set at the start.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
			}
			else
			{
				GXv_int131[207] = 1;
			}
			// At most 32 clauses can be written in one call: two per condition from a date range,
			// one per text-type column filter (12 columns), and two each for the Homologado and
			// six date range filters (14).
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
			}
			else
			{
				GXv_int131[208] = 1;
			}
			// The sort on CRO_Patente is appended after all clauses, so it applies whether or not
			// any filter was emitted. With no filters set, the query returns every row of TORVALIX,
			// and all 209 slots are 1.
			scmdbuf += sWhereString + " ORDER BY [CRO_Patente]";
			// The full text goes into element 0 only now, after the ORDER BY has been appended.
			GXv_Object132[0] = scmdbuf;
			// The flag array goes out as element 1, its slots set during the tests in their fixed
			// order.
			GXv_Object132[1] = GXv_int131;
			// The builder, flag array and result array are all created inside this call, so
			// nothing from one call carries into the next through them.
			return GXv_Object132 ;
		}

	}

}
