/*
 * Builds the SQL text for a filtered read of table TORVALIX and picks each WHERE condition at run
 * time from the filter values passed in. The method first walks three dynamic filter rows, each
 * made of a selector naming a column, an operator code and a value. It then walks a fixed set of
 * per-column filters, each holding an exact selected value plus a pattern or a range. Each
 * condition is either appended to one shared string builder or, when its inputs count as empty,
 * recorded as skipped in a 209-slot short array. The finished SELECT text and that array are
 * returned together, so the order of the tests and the slot numbers must stay in step.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array. Element 0 is the SELECT text with its conditions and
		/// ordering; element 1 is a short array holding one slot per possible condition, set to 1
		/// when that condition was left out. Each possible condition is tested once, in a fixed
		/// order, and each test writes either to the builder or to its own slot, never both. For
		/// example, with every selector empty, every date at DateTime.MinValue, every number at
		/// zero and every text blank, no condition is added and all 209 slots end up as 1.
		/// </summary>
		protected object [] conditional_P00B35(IGxContext context
		                                      ,String AV154Cro_otwwds_1_dynamicfiltersselector1
		                                      ,short AV155Cro_otwwds_2_dynamicfiltersoperator1
		                                      ,String AV156Cro_otwwds_3_cro_velranex1
		                                      ,String AV157Cro_otwwds_4_cro_numot1
		                                      ,String AV158Cro_otwwds_5_cro_tipoot1
		                                      ,String AV159Cro_otwwds_6_cro_cliente1
		                                      ,String AV160Cro_otwwds_7_cro_patente1
		                                      ,String AV161Cro_otwwds_8_cro_marcacomp1
		                                      ,String AV162Cro_otwwds_9_cro_modelocod1
		                                      ,String AV163Cro_otwwds_10_cro_totalreb1
		                                      ,String AV164Cro_otwwds_11_cro_totalren1
		                                      ,String AV165Cro_otwwds_12_cro_foliointerno1
		                                      ,short AV166Cro_otwwds_13_cro_homologado1
		                                      ,DateTime AV167Cro_otwwds_14_cro_fechadev1
		                                      ,DateTime AV168Cro_otwwds_15_cro_fechadev_to1
		                                      ,DateTime AV169Cro_otwwds_16_cro_fechafact1
		                                      ,DateTime AV170Cro_otwwds_17_cro_fechafact_to1
		                                      ,DateTime AV171Cro_otwwds_18_cro_fechafactgar1
		                                      ,DateTime AV172Cro_otwwds_19_cro_fechafactgar_to1
		                                      ,DateTime AV173Cro_otwwds_20_cro_fechagdd1
		                                      ,DateTime AV174Cro_otwwds_21_cro_fechagdd_to1
		                                      ,DateTime AV175Cro_otwwds_22_cro_fechaorden1
		                                      ,DateTime AV176Cro_otwwds_23_cro_fechaorden_to1
		                                      ,DateTime AV177Cro_otwwds_24_cro_cargafecha1
		                                      ,DateTime AV178Cro_otwwds_25_cro_cargafecha_to1
		                                      ,String AV179Cro_otwwds_26_cro_cargahora1
		                                      ,String AV180Cro_otwwds_27_cro_cargausuario1
		                                      ,bool AV181Cro_otwwds_28_dynamicfiltersenabled2
		                                      ,String AV182Cro_otwwds_29_dynamicfiltersselector2
		                                      ,short AV183Cro_otwwds_30_dynamicfiltersoperator2
		                                      ,String AV184Cro_otwwds_31_cro_velranex2
		                                      ,String AV185Cro_otwwds_32_cro_numot2
		                                      ,String AV186Cro_otwwds_33_cro_tipoot2
		                                      ,String AV187Cro_otwwds_34_cro_cliente2
		                                      ,String AV188Cro_otwwds_35_cro_patente2
		                                      ,String AV189Cro_otwwds_36_cro_marcacomp2
		                                      ,String AV190Cro_otwwds_37_cro_modelocod2
		                                      ,String AV191Cro_otwwds_38_cro_totalreb2
		                                      ,String AV192Cro_otwwds_39_cro_totalren2
		                                      ,String AV193Cro_otwwds_40_cro_foliointerno2
		                                      ,short AV194Cro_otwwds_41_cro_homologado2
		                                      ,DateTime AV195Cro_otwwds_42_cro_fechadev2
		                                      ,DateTime AV196Cro_otwwds_43_cro_fechadev_to2
		                                      ,DateTime AV197Cro_otwwds_44_cro_fechafact2
		                                      ,DateTime AV198Cro_otwwds_45_cro_fechafact_to2
		                                      ,DateTime AV199Cro_otwwds_46_cro_fechafactgar2
		                                      ,DateTime AV200Cro_otwwds_47_cro_fechafactgar_to2
		                                      ,DateTime AV201Cro_otwwds_48_cro_fechagdd2
		                                      ,DateTime AV202Cro_otwwds_49_cro_fechagdd_to2
		                                      ,DateTime AV203Cro_otwwds_50_cro_fechaorden2
		                                      ,DateTime AV204Cro_otwwds_51_cro_fechaorden_to2
		                                      ,DateTime AV205Cro_otwwds_52_cro_cargafecha2
		                                      ,DateTime AV206Cro_otwwds_53_cro_cargafecha_to2
		                                      ,String AV207Cro_otwwds_54_cro_cargahora2
		                                      ,String AV208Cro_otwwds_55_cro_cargausuario2
		                                      ,bool AV209Cro_otwwds_56_dynamicfiltersenabled3
		                                      ,String AV210Cro_otwwds_57_dynamicfiltersselector3
		                                      ,short AV211Cro_otwwds_58_dynamicfiltersoperator3
		                                      ,String AV212Cro_otwwds_59_cro_velranex3
		                                      ,String AV213Cro_otwwds_60_cro_numot3
		                                      ,String AV214Cro_otwwds_61_cro_tipoot3
		                                      ,String AV215Cro_otwwds_62_cro_cliente3
		                                      ,String AV216Cro_otwwds_63_cro_patente3
		                                      ,String AV217Cro_otwwds_64_cro_marcacomp3
		                                      ,String AV218Cro_otwwds_65_cro_modelocod3
		                                      ,String AV219Cro_otwwds_66_cro_totalreb3
		                                      ,String AV220Cro_otwwds_67_cro_totalren3
		                                      ,String AV221Cro_otwwds_68_cro_foliointerno3
		                                      ,short AV222Cro_otwwds_69_cro_homologado3
		                                      ,DateTime AV223Cro_otwwds_70_cro_fechadev3
		                                      ,DateTime AV224Cro_otwwds_71_cro_fechadev_to3
		                                      ,DateTime AV225Cro_otwwds_72_cro_fechafact3
		                                      ,DateTime AV226Cro_otwwds_73_cro_fechafact_to3
		                                      ,DateTime AV227Cro_otwwds_74_cro_fechafactgar3
		                                      ,DateTime AV228Cro_otwwds_75_cro_fechafactgar_to3
		                                      ,DateTime AV229Cro_otwwds_76_cro_fechagdd3
		                                      ,DateTime AV230Cro_otwwds_77_cro_fechagdd_to3
		                                      ,DateTime AV231Cro_otwwds_78_cro_fechaorden3
		                                      ,DateTime AV232Cro_otwwds_79_cro_fechaorden_to3
		                                      ,DateTime AV233Cro_otwwds_80_cro_cargafecha3
		                                      ,DateTime AV234Cro_otwwds_81_cro_cargafecha_to3
		                                      ,String AV235Cro_otwwds_82_cro_cargahora3
		                                      ,String AV236Cro_otwwds_83_cro_cargausuario3
		                                      ,String AV238Cro_otwwds_85_tfcro_velranex_sel
		                                      ,String AV237Cro_otwwds_84_tfcro_velranex
		                                      ,String AV240Cro_otwwds_87_tfcro_numot_sel
		                                      ,String AV239Cro_otwwds_86_tfcro_numot
		                                      ,String AV242Cro_otwwds_89_tfcro_tipoot_sel
		                                      ,String AV241Cro_otwwds_88_tfcro_tipoot
		                                      ,String AV244Cro_otwwds_91_tfcro_cliente_sel
		                                      ,String AV243Cro_otwwds_90_tfcro_cliente
		                                      ,String AV246Cro_otwwds_93_tfcro_patente_sel
		                                      ,String AV245Cro_otwwds_92_tfcro_patente
		                                      ,String AV248Cro_otwwds_95_tfcro_marcacomp_sel
		                                      ,String AV247Cro_otwwds_94_tfcro_marcacomp
		                                      ,String AV250Cro_otwwds_97_tfcro_modelocod_sel
		                                      ,String AV249Cro_otwwds_96_tfcro_modelocod
		                                      ,String AV252Cro_otwwds_99_tfcro_totalreb_sel
		                                      ,String AV251Cro_otwwds_98_tfcro_totalreb
		                                      ,String AV254Cro_otwwds_101_tfcro_totalren_sel
		                                      ,String AV253Cro_otwwds_100_tfcro_totalren
		                                      ,String AV256Cro_otwwds_103_tfcro_foliointerno_sel
		                                      ,String AV255Cro_otwwds_102_tfcro_foliointerno
		                                      ,short AV257Cro_otwwds_104_tfcro_homologado
		                                      ,short AV258Cro_otwwds_105_tfcro_homologado_to
		                                      ,DateTime AV259Cro_otwwds_106_tfcro_fechadev
		                                      ,DateTime AV260Cro_otwwds_107_tfcro_fechadev_to
		                                      ,DateTime AV261Cro_otwwds_108_tfcro_fechafact
		                                      ,DateTime AV262Cro_otwwds_109_tfcro_fechafact_to
		                                      ,DateTime AV263Cro_otwwds_110_tfcro_fechafactgar
		                                      ,DateTime AV264Cro_otwwds_111_tfcro_fechafactgar_to
		                                      ,DateTime AV265Cro_otwwds_112_tfcro_fechagdd
		                                      ,DateTime AV266Cro_otwwds_113_tfcro_fechagdd_to
		                                      ,DateTime AV267Cro_otwwds_114_tfcro_fechaorden
		                                      ,DateTime AV268Cro_otwwds_115_tfcro_fechaorden_to
		                                      ,DateTime AV269Cro_otwwds_116_tfcro_cargafecha
		                                      ,DateTime AV270Cro_otwwds_117_tfcro_cargafecha_to
		                                      ,String AV272Cro_otwwds_119_tfcro_cargahora_sel
		                                      ,String AV271Cro_otwwds_118_tfcro_cargahora
		                                      ,String AV274Cro_otwwds_121_tfcro_cargausuario_sel
		                                      ,String AV273Cro_otwwds_120_tfcro_cargausuario
		                                      ,String A582CRO_VELRANEX
		                                      ,String A583CRO_NumOT
		                                      ,String A584CRO_TipoOT
		                                      ,String A585CRO_Cliente
		                                      ,String A586CRO_Patente
		                                      ,String A587CRO_MarcaComp
		                                      ,String A819CRO_ModeloCod
		                                      ,String A589CRO_TotalREB
		                                      ,String A590CRO_TotalREN
		                                      ,String A963CRO_FolioInterno
		                                      ,short A979CRO_Homologado
		                                      ,DateTime A858CRO_FechaDev
		                                      ,DateTime A859CRO_FechaFact
		                                      ,DateTime A860CRO_FechaFactGar
		                                      ,DateTime A861CRO_FechaGdd
		                                      ,DateTime A862CRO_FechaOrden
		                                      ,DateTime A1003CRO_CargaFecha
		                                      ,String A1004CRO_CargaHora
		                                      ,String A1002CRO_CargaUsuario )
		{
			// Collects the chosen conditions in the order they are tested. Nothing reaches it
			// except through AddWhere, and its text is appended unchanged after the FROM clause
			// once all tests have run.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Holds the SQL text. It starts as the fixed column list and then grows by the
			// collected condition text and the ordering clause.
			String scmdbuf;
			short[] GXv_int25;
			// Holds one slot per possible condition, in the exact order the tests below run: slots
			// 0 to 56 for dynamic filter 1, 57 to 113 for filter 2, 114 to 170 for filter 3, and
			// 171 to 208 for the per-column filters. A new short array starts at zero, so a slot
			// still at 0 at the end means its condition went into the SQL. Adding or removing a
			// test means resizing this array and renumbering every later slot.
			GXv_int25 = new short [209] ;
			Object[] GXv_Object26;
			// Two-element result holder. The SQL string goes into element 0 and the flag array
			// into element 1, and both are filled only after every test has run.
			GXv_Object26 = new Object [2] ;
			// Base query over TORVALIX with no WHERE; with no filters set it returns every row. The
			// column list is fixed, so the reader of the results depends on this exact order.
			// Inserting or moving a column here shifts every later position.
			scmdbuf = "SELECT [CRO_Cliente], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX] FROM [TORVALIX]";
			// Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so its tests run on
			// every call. A condition needs three things at once: the selector equal to the
			// upper-case column text, the matching operator code, and a value that is not empty
			// after trailing spaces are trimmed. A value of only spaces trims to empty, so it adds
			// nothing and the slot is flagged.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) ) )
			{
				// Operator 0 puts no wildcard into the SQL text, so how broad the match is depends
				// entirely on the pattern in the bound value. In this method every like comparison
				// binds an lV-named parameter, and every other comparison binds an AV-named one.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 0 is flagged whenever the selector names another column, the operator is
				// not 0, or the value is blank. The next test checks the same selector and value
				// with operator 1, so at most one of slots 0 and 1 can stay at zero for a single
				// filter row.
				GXv_int25[0] = 1;
			}
			// Operator 1 on a text column prefixes '%' in SQL, so any leading text may come before
			// the value. Operators other than 0 and 1 add nothing for text columns. For example,
			// selector "CRO_VELRANEX" with operator 2 leaves both slot 0 and slot 1 flagged.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) ) )
			{
				// The '%' + value expression is a string concatenation inside the SQL statement.
				// The wildcard is joined to the bound parameter there, and the C# value itself is
				// not changed by this method.
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 1 is flagged. With selector CRO_VELRANEX, operator 0 and a non-blank value,
				// slot 0 stays 0 because its condition was added, and this branch sets slot 1 to
				// 1.
				GXv_int25[1] = 1;
			}
			// Same two-operator pattern as CRO_VELRANEX, here on the order number column and its own
			// value parameter.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				// Slot 2 is the order-number counterpart of slot 0. The ten text columns take
				// slots in pairs, in the order they appear here, so text column k uses slots 2k
				// and 2k+1 within a dynamic row: VELRANEX is k=0 with slots 0 and 1, NumOT is k=1
				// with slots 2 and 3.
				GXv_int25[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) ) )
			{
				// Only the NumOT value parameter is read for this selector. A value typed into
				// another column's parameter while the selector says CRO_NUMOT adds nothing, and
				// both slots 2 and 3 get flagged if the NumOT value is blank.
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				GXv_int25[3] = 1;
			}
			// TipoOT is text column 2 of the ten, so it takes slots 4 and 5. As with every dynamic
			// text column, the selector comparison is an exact match against the upper-case text,
			// while the SQL names the column in its own casing.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				// Slot 4 is flagged, so no plain like condition on CRO_TipoOT is added for filter
				// row 1.
				GXv_int25[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int25[5] = 1;
			}
			// Selector CRO_CLIENTE filters the same column the query is ordered by. The condition
			// only narrows which rows come back and does not change the ordering appended at the
			// end. It takes slots 6 and 7.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int25[6] = 1;
			}
			// The operator 1 form on the client column lets any text come before the bound value,
			// because the SQL prefixes the '%' wildcard to it.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int25[7] = 1;
			}
			// Patente is text column 4, so it uses slots 8 and 9. The value must contain something
			// other than trailing spaces to count as set.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int25[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				// Slot 9 is flagged when the patente row is not using operator 1, or when its
				// value is blank.
				GXv_int25[9] = 1;
			}
			// MarcaComp is text column 5, so it takes slots 10 and 11. The same two-operator rule
			// applies.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int25[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int25[11] = 1;
			}
			// The selector text CRO_MODELOCOD is compared literally, while the SQL writes the
			// column as CRO_ModeloCod. The two spellings are kept separately in each branch, so
			// changing one does not change the other. Slots 12 and 13 belong to this column.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int25[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int25[13] = 1;
			}
			// The TotalREB value is passed as a string and compared with like, so matching follows
			// text patterns rather than numeric order. For example, a pattern cannot express
			// "greater than" here. This column uses slots 14 and 15.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int25[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int25[15] = 1;
			}
			// TotalREN mirrors TotalREB with its own parameter and slots 16 and 17.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int25[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int25[17] = 1;
			}
			// FolioInterno is the last of the ten paired text columns. It uses slots 18 and 19,
			// and slot 20 begins the numeric Homologado tests.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int25[18] = 1;
			}
			// Operator 1 on FolioInterno adds the leading '%' form. The branch below flags slot 19
			// when the condition is not added.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int25[19] = 1;
			}
			// Homologado is the only numeric column among the dynamic choices and has three
			// operator codes: 0 gives less-than, 1 gives equal and 2 gives greater-than, in slots
			// 20, 21 and 22. A value of 0 is treated as unset and adds no condition, whatever the
			// operator is.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV166Cro_otwwds_13_cro_homologado1) )
			{
				// The numeric comparison binds the AV-named parameter directly, with no like or
				// wildcard involved. The less-than is strict, so rows equal to the value are
				// excluded.
				AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int25[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV166Cro_otwwds_13_cro_homologado1) )
			{
				// With selector CRO_HOMOLOGADO, operator 1 and value 2, this equality is added and
				// slot 21 stays 0, while slots 20 and 22 are set to 1.
				AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int25[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV166Cro_otwwds_13_cro_homologado1) )
			{
				// No Homologado branch exists for operator 3, which gives a range for date
				// columns. Operator 3 with this selector therefore flags all three slots 20, 21
				// and 22 and adds nothing.
				AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int25[22] = 1;
			}
			// Each date column takes five slots, starting at 23: FechaDev uses 23 to 27, FechaFact
			// 28 to 32, FechaFactGar 33 to 37, FechaGdd 38 to 42, FechaOrden 43 to 47 and
			// CargaFecha 48 to 52. DateTime.MinValue is treated as unset, so a default DateTime
			// adds no condition.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				// Operator 0 on a date is strictly earlier, so a row holding exactly the given
				// value is excluded. Of operators 0, 1 and 2, only equality keeps that exact
				// value.
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int25[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				// Equality keeps only rows whose stored CRO_FechaDev equals the bound parameter.
				// Slot 24 records whether this was used.
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int25[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				// Operator 2 is strictly later, the mirror of operator 0. Slot 25 is flagged when
				// it is not chosen.
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int25[25] = 1;
			}
			// Operator 3 turns a date filter into a range made of two independent conditions. This
			// one uses the from value (slot 26), and the next uses the separate to value (slot
			// 27). Each half is dropped on its own when its date is MinValue, so a from value F
			// with no to value gives an open range of every date on or after F.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int25[26] = 1;
			}
			// The to-date is read only here, under operator 3; for operators 0 to 2 it is ignored
			// even when set. Both bounds are inclusive, so a from value equal to the to value
			// keeps only rows holding exactly that value.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
			}
			else
			{
				GXv_int25[27] = 1;
			}
			// FechaFact repeats the five-test layout of FechaDev, shifted by five slots. Operator
			// 0 fills or flags slot 28, and the pattern continues up to the to-date test in slot
			// 32.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int25[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int25[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int25[30] = 1;
			}
			// The from half of the FechaFact range is tested under operator 3 and uses slot 31.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int25[31] = 1;
			}
			// The to half of the FechaFact range uses its own parameter and slot 32. If only this
			// date is set, the range is open at the lower end.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
			}
			else
			{
				GXv_int25[32] = 1;
			}
			// FechaFactGar uses slots 33 to 37, in the same order: less-than, equal, greater-than,
			// range from, range to.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int25[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int25[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int25[35] = 1;
			}
			// The FechaFactGar range lower bound is slot 36, and its upper bound below is slot 37.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int25[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
			}
			else
			{
				GXv_int25[37] = 1;
			}
			// FechaGdd uses slots 38 to 42. Its value and to-value parameters are separate from
			// every other date column.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int25[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int25[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int25[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int25[41] = 1;
			}
			// The FechaGdd upper bound uses slot 42. Setting it without choosing operator 3 adds
			// nothing.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
			}
			else
			{
				GXv_int25[42] = 1;
			}
			// FechaOrden uses slots 43 to 47, following the same five-way layout.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int25[43] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int25[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int25[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int25[46] = 1;
			}
			// The FechaOrden range upper bound uses slot 47 and is inclusive.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
			}
			else
			{
				GXv_int25[47] = 1;
			}
			// CargaFecha is the last date column of a dynamic row and uses slots 48 to 52.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int25[48] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int25[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int25[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int25[51] = 1;
			}
			// The CargaFecha upper bound uses slot 52, the last date slot of filter row 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
			}
			else
			{
				GXv_int25[52] = 1;
			}
			// CargaHora is filtered as text with like rather than as a time. It takes the same two
			// text operators as the first ten columns, using slots 53 and 54, which come after the
			// dates rather than beside the other text columns.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int25[53] = 1;
			}
			// Operator 1 on CargaHora allows any text before the bound value.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int25[54] = 1;
			}
			// CargaUsuario uses slots 55 and 56, the last two slots of filter row 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int25[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				// Slot 56 closes filter row 1, and the next test starts filter row 2 at slot 57.
				GXv_int25[56] = 1;
			}
			// Dynamic filter 2 repeats the same 57 tests with its own selector, operator and
			// values, shifted by 57 slots, and every test also requires the enabled flag. With the
			// flag false, every test fails, so slots 57 to 113 all become 1 whatever the other
			// filter-2 values hold.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) ) )
			{
				// Filters 1 and 2 may name the same column. Each adds its own condition with its
				// own parameter, so both appear in the SQL text.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				// Slot 57 is slot 0 plus the 57-slot offset. Every filter-2 slot is its filter-1
				// counterpart plus 57; for example, Homologado equality moves from slot 21 to slot
				// 78.
				GXv_int25[57] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int25[58] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int25[59] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int25[60] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int25[61] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int25[62] = 1;
			}
			// The filter-2 client tests use slots 63 and 64, which are 6 and 7 plus 57.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int25[63] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int25[64] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int25[65] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int25[66] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int25[67] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int25[68] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int25[69] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int25[70] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int25[71] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int25[72] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int25[73] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int25[74] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int25[75] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int25[76] = 1;
			}
			// The filter-2 Homologado tests use slots 77, 78 and 79 for less-than, equal and
			// greater-than. As in row 1, zero adds nothing, and operator 3 flags all three.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int25[77] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int25[78] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV194Cro_otwwds_41_cro_homologado2) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int25[79] = 1;
			}
			// The filter-2 FechaDev tests use slots 80 to 84. Only the enabled flag, the selector,
			// the operator and this row's own dates decide them.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int25[80] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int25[81] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int25[82] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int25[83] = 1;
			}
			// The filter-2 FechaDev range upper bound uses slot 84. It needs operator 3 and a
			// to-date other than MinValue.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
			}
			else
			{
				GXv_int25[84] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int25[85] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int25[86] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int25[87] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int25[88] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
			}
			else
			{
				GXv_int25[89] = 1;
			}
			// The filter-2 FechaFactGar tests use slots 90 to 94.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int25[90] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int25[91] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int25[92] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int25[93] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
			}
			else
			{
				GXv_int25[94] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int25[95] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int25[96] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int25[97] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int25[98] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
			}
			else
			{
				GXv_int25[99] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int25[100] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int25[101] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int25[102] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int25[103] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
			}
			else
			{
				GXv_int25[104] = 1;
			}
			// The filter-2 CargaFecha tests use slots 105 to 109, the last dates of row 2.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int25[105] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int25[106] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int25[107] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int25[108] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
			}
			else
			{
				GXv_int25[109] = 1;
			}
			// The filter-2 CargaHora tests use slots 110 and 111 and are compared as text with
			// like.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int25[110] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int25[111] = 1;
			}
			// The filter-2 CargaUsuario tests use slots 112 and 113, ending row 2.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int25[112] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				// Slot 113 is the last slot of filter row 2. Filter row 3 starts at slot 114.
				GXv_int25[113] = 1;
			}
			// Filter 3 repeats the same tests again, offset by 114 slots, and is gated only by its
			// own enabled flag. It does not depend on filter 2: with filter 2 off and filter 3 on,
			// filter 3's conditions are still added.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				// Slot 114 is slot 0 plus 114. Every filter-3 slot is its filter-1 counterpart
				// plus 114; for example, the client pair becomes 120 and 121.
				GXv_int25[114] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int25[115] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int25[116] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int25[117] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int25[118] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int25[119] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int25[120] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int25[121] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int25[122] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int25[123] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int25[124] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int25[125] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int25[126] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int25[127] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int25[128] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int25[129] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int25[130] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int25[131] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int25[132] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int25[133] = 1;
			}
			// The filter-3 Homologado tests use slots 134 to 136. A zero value adds nothing here
			// either.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int25[134] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int25[135] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV222Cro_otwwds_69_cro_homologado3) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int25[136] = 1;
			}
			// The filter-3 FechaDev tests use slots 137 to 141, with the range pair at 140 and
			// 141.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int25[137] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int25[138] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int25[139] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int25[140] = 1;
			}
			// The filter-3 FechaDev upper bound is slot 141. It uses this row's own to-date and
			// nothing from rows 1 or 2.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
			}
			else
			{
				GXv_int25[141] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int25[142] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int25[143] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int25[144] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int25[145] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
			}
			else
			{
				GXv_int25[146] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int25[147] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int25[148] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int25[149] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int25[150] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
			}
			else
			{
				GXv_int25[151] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int25[152] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int25[153] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int25[154] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int25[155] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
			}
			else
			{
				GXv_int25[156] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int25[157] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int25[158] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int25[159] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int25[160] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
			}
			else
			{
				GXv_int25[161] = 1;
			}
			// The filter-3 CargaFecha tests use slots 162 to 166.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int25[162] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int25[163] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int25[164] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int25[165] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
			}
			else
			{
				GXv_int25[166] = 1;
			}
			// The filter-3 CargaHora tests use slots 167 and 168.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int25[167] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int25[168] = 1;
			}
			// The filter-3 CargaUsuario tests use slots 169 and 170, the last of the three dynamic
			// rows.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int25[169] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				// Slot 170 closes the dynamic filters. The per-column filters begin at slot 171.
				GXv_int25[170] = 1;
			}
			// The per-column filters that follow have no selector or enabled flag. Each text
			// column has a pattern value and a selected value, and the pattern is used only when
			// the selected value is blank. With selected value X and pattern Y, only the equality
			// on X is added: slot 171 is set to 1 and slot 172 stays 0.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex)) ) )
			{
				// The pattern is compared with like, and no wildcard is written into the SQL text
				// here.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
			}
			else
			{
				GXv_int25[171] = 1;
			}
			// Equality uses the selected value as bound. The RTrim only decides whether the value
			// counts as blank; the trimmed text is not what gets bound here.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
			}
			else
			{
				// Slot 172 is flagged when no exact value is selected. For each text column, slots
				// 171+2k and 172+2k hold the pattern and then the equality, with k running over
				// the same ten columns in the same order as in the dynamic rows: NumOT is k=1 with
				// slots 173 and 174.
				GXv_int25[172] = 1;
			}
			// The per-column NumOT pattern applies only while its selected value is blank.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
			}
			else
			{
				GXv_int25[173] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
			}
			else
			{
				GXv_int25[174] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
			}
			else
			{
				GXv_int25[175] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
			}
			else
			{
				GXv_int25[176] = 1;
			}
			// The per-column client filters use slots 177 and 178. They add to any dynamic-row
			// condition on the same column rather than replacing it.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
			}
			else
			{
				GXv_int25[177] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
			}
			else
			{
				GXv_int25[178] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
			}
			else
			{
				GXv_int25[179] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
			}
			else
			{
				GXv_int25[180] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
			}
			else
			{
				GXv_int25[181] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
			}
			else
			{
				GXv_int25[182] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
			}
			else
			{
				GXv_int25[183] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
			}
			else
			{
				GXv_int25[184] = 1;
			}
			// The per-column TotalREB filters use slots 185 and 186, and both the pattern and the
			// selected value are compared as text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
			}
			else
			{
				GXv_int25[185] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
			}
			else
			{
				GXv_int25[186] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
			}
			else
			{
				GXv_int25[187] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
			}
			else
			{
				GXv_int25[188] = 1;
			}
			// The per-column FolioInterno filters use slots 189 and 190, the last text pair before
			// the Homologado range.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
			}
			else
			{
				GXv_int25[189] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
			}
			else
			{
				GXv_int25[190] = 1;
			}
			// Homologado here is a range with inclusive bounds in slots 191 and 192, and each
			// bound is dropped when it is zero. With a from value of 1 and a to value of 0, only
			// the lower bound is added, so every row with CRO_Homologado of 1 or more passes.
			if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
			}
			else
			{
				GXv_int25[191] = 1;
			}
			// The upper bound is independent of the lower bound. A to value of 3 with a from value
			// of 0 keeps rows whose Homologado is at most 3.
			if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
			}
			else
			{
				GXv_int25[192] = 1;
			}
			// Each date column gets a from bound and a to bound, both inclusive, in slot pairs:
			// FechaDev 193/194, FechaFact 195/196, FechaFactGar 197/198, FechaGdd 199/200,
			// FechaOrden 201/202, CargaFecha 203/204. No operator code applies here; any bound
			// that is not MinValue is used.
			if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
			}
			else
			{
				GXv_int25[193] = 1;
			}
			// The FechaDev upper bound is applied on its own whenever its date is set, even if the
			// lower bound is unset.
			if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
			}
			else
			{
				GXv_int25[194] = 1;
			}
			if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
			}
			else
			{
				GXv_int25[195] = 1;
			}
			if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
			}
			else
			{
				GXv_int25[196] = 1;
			}
			if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
			}
			else
			{
				GXv_int25[197] = 1;
			}
			if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
			}
			else
			{
				GXv_int25[198] = 1;
			}
			// FechaGdd range, slots 199 and 200.
			if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
			}
			else
			{
				GXv_int25[199] = 1;
			}
			if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
			}
			else
			{
				GXv_int25[200] = 1;
			}
			if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
			}
			else
			{
				GXv_int25[201] = 1;
			}
			if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
			}
			else
			{
				GXv_int25[202] = 1;
			}
			if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
			}
			else
			{
				GXv_int25[203] = 1;
			}
			// The CargaFecha upper bound is slot 204, the last of the date range pairs.
			if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
			}
			else
			{
				GXv_int25[204] = 1;
			}
			// The per-column CargaHora filters use slots 205 and 206 and follow the same rule that
			// the selected value beats the pattern, as the other text columns do.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
			}
			else
			{
				GXv_int25[205] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
			}
			else
			{
				GXv_int25[206] = 1;
			}
			// The per-column CargaUsuario filters use slots 207 and 208, the last two of the 209.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
			}
			else
			{
				GXv_int25[207] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
			}
			else
			{
				// Slot 208 is the final entry. After this point every slot holds either 0 for an
				// added condition or 1 for a skipped one.
				GXv_int25[208] = 1;
			}
			// The accumulated condition text is appended directly after FROM [TORVALIX]. No
			// separator is added here, so the join between the table name and the first condition
			// is whatever AddWhere wrote into the builder.
			scmdbuf = scmdbuf + sWhereString;
			// The ordering comes after the conditions, as SQL requires. Rows come back sorted by
			// CRO_Cliente whatever filters apply, and rows that share a client value have no
			// further order set by this text.
			scmdbuf = scmdbuf + " ORDER BY [CRO_Cliente]";
			// Element 0 carries the complete statement: the fixed columns, then the chosen
			// conditions, then the ordering.
			GXv_Object26[0] = scmdbuf;
			// Element 1 is the same flag array filled above, so its 209 entries line up with the
			// order in which the tests ran.
			GXv_Object26[1] = GXv_int25;
			// The caller reads the text and the flags by position, so the two elements must keep
			// this order.
			return GXv_Object26 ;
		}

	}

}
