/*
 * Builds the text of one SELECT over the TORVALIX table and chooses which filter conditions it
 * carries, based on the filter values passed in. conditional_P00B39 runs a fixed sequence of
 * checks. First come three rows of selector/operator/value filters; the second and third rows
 * count only when their enabled flag is true. Then come per-column text, selection and range
 * filters. Each check either passes a parameterized fragment to AddWhere together with one shared
 * StringBuilder, or sets its own slot in a 209-entry short array to 1. Finally the accumulated
 * conditions and an ORDER BY on CRO_TotalREB are appended, and the SQL text and the flag array are
 * returned together as a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class cro_otwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P00B39( IGxContext context ,
			String AV154Cro_otwwds_1_dynamicfiltersselector1 ,
			short AV155Cro_otwwds_2_dynamicfiltersoperator1 ,
			String AV156Cro_otwwds_3_cro_velranex1 ,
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
			String AV182Cro_otwwds_29_dynamicfiltersselector2 ,
			short AV183Cro_otwwds_30_dynamicfiltersoperator2 ,
			String AV184Cro_otwwds_31_cro_velranex2 ,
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
			String AV210Cro_otwwds_57_dynamicfiltersselector3 ,
			short AV211Cro_otwwds_58_dynamicfiltersoperator3 ,
			String AV212Cro_otwwds_59_cro_velranex3 ,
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
			String AV238Cro_otwwds_85_tfcro_velranex_sel ,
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
			short A979CRO_Homologado ,
			DateTime A858CRO_FechaDev ,
			DateTime A859CRO_FechaFact ,
			DateTime A860CRO_FechaFactGar ,
			DateTime A861CRO_FechaGdd ,
			DateTime A862CRO_FechaOrden ,
			DateTime A1003CRO_CargaFecha ,
			String A1004CRO_CargaHora ,
			String A1002CRO_CargaUsuario )
		{
			// Shared collector for every accepted condition. It starts empty, so when no check
			// passes nothing is placed between FROM [TORVALIX] and ORDER BY, and the statement
			// reads every row of the table.
			StringBuilder sWhereString = new StringBuilder();
			String scrmain;
			// One slot per conditional fragment, 209 in all, indexed in the order the checks
			// appear below. C# zero-initializes the array, so a slot stays 0 when its fragment
			// went into the text and becomes 1 only in the else branch where the fragment was left
			// out. Example: with every filter empty, all 209 slots end as 1. With only row one set
			// to CRO_NUMOT, operator 0 and value "12", slot 2 alone stays 0.
			short[] GXv_int35 = new short[209] ;
			// Return container read by position: element 0 receives the finished SQL string and
			// element 1 receives the flag array built alongside it.
			Object[] GXv_Object36 = new Object[2] ;
			// Fixed projection of 19 columns, always the same whatever filters are set. Code that
			// reads the result by column ordinal depends on this order. CRO_TotalREB comes first
			// and is also the sort key appended at the end.
			scrmain = "SELECT [CRO_TotalREB], [CRO_CargaUsuario], [CRO_CargaHora], " +
			"[CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [" +
			"CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CR" +
			"O_TotalREN], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Client" +
			"e], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX] FROM [TORVALIX]";
			// Start of dynamic filter row one. Unlike rows two and three, no enabled flag is
			// tested, so this row applies whenever its selector names a column and its value is
			// set. A fragment needs all three of: a selector equal to the column literal, the
			// matching operator number, and a value still non-blank after RTrim. A value of only
			// spaces therefore counts as empty and adds nothing. For text columns, operator 0 uses
			// the bound value as the LIKE pattern exactly as supplied.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) > 0 ) )
			{
				// Pattern comparisons reference @lV… names, while equality and range comparisons
				// reference @AV… names. The value bound under an @lV name is supplied by the
				// executing code; this text only names it.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 0 records that the operator-0 VELRANEX fragment is absent. Every if/else
				// below follows the same scheme. A slot index is simply the fragment's position in
				// this sequence, so inserting, removing or reordering a block shifts every later
				// index that a reader of the returned array relies on.
				GXv_int35[0] = 1;
			}
			// Operator 1 for a text column. A row holds a single operator value, so at most one of
			// the two VELRANEX fragments for row one can be added. When one is added, the slot of
			// the other is set to 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1)) > 0 ) )
			{
				// The '%' is concatenated inside SQL in front of the bound value, which allows any
				// leading characters in the column before the pattern. Example: if the bound value
				// were 'ABC', stored values 'ABC' and 'XYABC' would match, but 'ABCX' would not
				// unless the bound value itself ends in a wildcard.
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 1. On a text selector, an operator of 2 or 3 matches neither of these two
				// blocks, so slots 0 and 1 both become 1 and row one contributes no VELRANEX
				// condition at all.
				GXv_int35[1] = 1;
			}
			// Selector matching compares against the literal names written in these checks, such
			// as "CRO_NUMOT", while the fragment names the column as [CRO_NumOT]. A selector that
			// StrCmp does not find equal to any literal in row one enables nothing, and all 57 of
			// the row's slots (0 to 56) end as 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				// Slots 2 and 3 belong to CRO_NumOT in row one. Text columns take two slots each,
				// in the order VELRANEX, NumOT, TipoOT, Cliente, Patente, MarcaComp, ModeloCod,
				// TotalREB, TotalREN and FolioInterno, which fills slots 0 through 19.
				GXv_int35[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				GXv_int35[3] = 1;
			}
			// CRO_TipoOT in row one, slots 4 and 5, with the same blank test and the same two LIKE
			// forms as the columns before it.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int35[4] = 1;
			}
			// Operator 1 variant for TipoOT. Because the blank test runs after RTrim, a value such
			// as "AB  " passes the test, but the LIKE parameter is referenced by name only, and
			// any trimming of the bound value itself happens elsewhere.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int35[5] = 1;
			}
			// CRO_Cliente in row one, slots 6 and 7. If the same column is also chosen in row two
			// or three, each row adds its own fragment under its own parameter name, so the
			// conditions do not overwrite one another.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int35[6] = 1;
			}
			// Ends-with form for Cliente. Slot 7 stays 0 only when selector, operator 1 and a
			// non-blank value all hold together.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int35[7] = 1;
			}
			// CRO_Patente in row one, slots 8 and 9.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int35[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int35[9] = 1;
			}
			// CRO_MarcaComp in row one, slots 10 and 11.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int35[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int35[11] = 1;
			}
			// CRO_ModeloCod in row one, slots 12 and 13. Its position among the selector checks
			// differs from the column's position in the SELECT list, so slot numbers cannot be
			// derived from the projection order.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int35[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int35[13] = 1;
			}
			// CRO_TotalREB in row one, slots 14 and 15. The filter value arrives as a String and
			// is matched with LIKE, just as the other text columns are, so no numeric comparison
			// is made on it here.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int35[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int35[15] = 1;
			}
			// CRO_TotalREN in row one, slots 16 and 17, handled as text with LIKE in the same way
			// as TotalREB.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int35[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int35[17] = 1;
			}
			// CRO_FolioInterno in row one, slots 18 and 19. This is the last of the text columns
			// before the numeric and date checks begin at slot 20.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int35[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int35[19] = 1;
			}
			// CRO_Homologado is numeric. Its value is a short, and 0 means not set, so a dynamic
			// row can never ask for < 0, = 0 or > 0. Operators 0, 1 and 2 map to <, = and >.
			// Example: selector CRO_HOMOLOGADO, operator 2 and value 3 adds [CRO_Homologado] >
			// @AV166…; slots 20 and 21 become 1 and slot 22 stays 0.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
			{
				// Comparisons bind the typed value under its @AV name, not under an @lV pattern
				// name, and no wildcard is involved.
				AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int35[20] = 1;
			}
			// Equality on Homologado, slot 21. The value test is the same non-zero check used by
			// the other two Homologado operators.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int35[21] = 1;
			}
			// No operator-3 block exists for Homologado in the dynamic rows. With selector
			// CRO_HOMOLOGADO and operator 3, slots 20, 21 and 22 all become 1 and the column is
			// not filtered by row one.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV166Cro_otwwds_13_cro_homologado1) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int35[22] = 1;
			}
			// Date columns treat DateTime.MinValue as unset. Operators 0, 1 and 2 give <, = and >.
			// Operator 3 is a range built from two independent blocks: one compares against the
			// start value, the other against the separate _to value. For operators 0 to 2 the _to
			// value is never looked at.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				// Slots 23 to 27 cover CRO_FechaDev in row one: <, =, >, range start, range end.
				// Every date column in every dynamic row uses this same five-slot layout.
				GXv_int35[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int35[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int35[25] = 1;
			}
			// Range start: operator 3 with a set start value adds an inclusive >= on the start
			// parameter. The end bound is tested on its own in the next block, so either end may
			// be absent. Example: start set and end left at MinValue yields only the >= fragment;
			// slot 26 stays 0 and slot 27 becomes 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int35[26] = 1;
			}
			// Range end, compared inclusively with <= against the _to parameter. Nothing here
			// compares the two bounds, so a start later than the end is passed through as given,
			// and the pair of conditions then excludes every row.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
			}
			else
			{
				GXv_int35[27] = 1;
			}
			// CRO_FechaFact in row one, slots 28 to 32, following the same operator mapping and
			// the same MinValue test as FechaDev.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int35[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int35[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int35[30] = 1;
			}
			// FechaFact range start. This block and the range-end block test the same selector and
			// operator 3 but different variables, which is why both can be added at once and each
			// has its own slot (31 and 32).
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int35[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
			}
			else
			{
				GXv_int35[32] = 1;
			}
			// CRO_FechaFactGar in row one, slots 33 to 37.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int35[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int35[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int35[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int35[36] = 1;
			}
			// FechaFactGar range end, slot 37. It is the only block in this group that reads the
			// _to variable.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
			}
			else
			{
				GXv_int35[37] = 1;
			}
			// CRO_FechaGdd in row one, slots 38 to 42.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int35[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int35[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int35[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int35[41] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
			}
			else
			{
				GXv_int35[42] = 1;
			}
			// CRO_FechaOrden in row one, slots 43 to 47.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int35[43] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int35[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int35[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int35[46] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
			}
			else
			{
				GXv_int35[47] = 1;
			}
			// CRO_CargaFecha in row one, slots 48 to 52. It is the last date column in the row.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int35[48] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int35[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int35[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int35[51] = 1;
			}
			// CargaFecha range end, slot 52. Example: operator 3 with both bounds set keeps slots
			// 51 and 52 at 0 and sets slots 48, 49 and 50 to 1.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
			}
			else
			{
				GXv_int35[52] = 1;
			}
			// CRO_CargaHora sits among the date columns but is handled as text: a String value, a
			// blank test after RTrim, and the two LIKE forms for operators 0 and 1. It takes slots
			// 53 and 54, and operators 2 and 3 add nothing for it.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int35[53] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int35[54] = 1;
			}
			// CRO_CargaUsuario in row one, slots 55 and 56. These close row one's 57 slots.
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int35[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int35[56] = 1;
			}
			// Start of dynamic filter row two. Every check in this row tests the enabled flag
			// first, so when that flag is false every slot from 57 to 113 becomes 1, whatever
			// selector, operator and value were passed. The layout repeats row one shifted by 57:
			// slot 57 is VELRANEX operator 0, slot 77 is Homologado <, slot 80 is FechaDev < and
			// slot 113 is CargaUsuario operator 1.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) > 0 ) )
			{
				// Row two has its own parameter names (the 184… family here). Row one and row two
				// can therefore filter the same column in the same statement without sharing a
				// placeholder.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int35[57] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int35[58] = 1;
			}
			// CRO_NumOT in row two, slots 59 and 60.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int35[59] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int35[60] = 1;
			}
			// CRO_TipoOT in row two, slots 61 and 62.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int35[61] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int35[62] = 1;
			}
			// CRO_Cliente in row two, slots 63 and 64. Example: row one Cliente operator 0 with a
			// value, plus row two enabled with Cliente operator 1 and a value, keeps slots 6 and
			// 64 at 0, and both fragments are passed to AddWhere.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int35[63] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int35[64] = 1;
			}
			// CRO_Patente in row two, slots 65 and 66.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int35[65] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int35[66] = 1;
			}
			// CRO_MarcaComp in row two, slots 67 and 68.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int35[67] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int35[68] = 1;
			}
			// CRO_ModeloCod in row two, slots 69 and 70.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int35[69] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int35[70] = 1;
			}
			// CRO_TotalREB in row two, slots 71 and 72, matched with LIKE as text.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int35[71] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int35[72] = 1;
			}
			// CRO_TotalREN in row two, slots 73 and 74.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int35[73] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int35[74] = 1;
			}
			// CRO_FolioInterno in row two, slots 75 and 76.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int35[75] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int35[76] = 1;
			}
			// CRO_Homologado in row two, slots 77 to 79. A value of 0 disables all three
			// fragments, just as in row one.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int35[77] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int35[78] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV194Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int35[79] = 1;
			}
			// CRO_FechaDev in row two, slots 80 to 84, with the same <, =, >, range-start and
			// range-end layout as row one.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int35[80] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int35[81] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int35[82] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int35[83] = 1;
			}
			// Row two FechaDev range end, slot 84. The enabled flag, the selector and operator 3
			// must all hold, and the _to value must differ from MinValue.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
			}
			else
			{
				GXv_int35[84] = 1;
			}
			// CRO_FechaFact in row two, slots 85 to 89.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int35[85] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int35[86] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int35[87] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int35[88] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
			}
			else
			{
				GXv_int35[89] = 1;
			}
			// CRO_FechaFactGar in row two, slots 90 to 94.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int35[90] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int35[91] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int35[92] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int35[93] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
			}
			else
			{
				GXv_int35[94] = 1;
			}
			// CRO_FechaGdd in row two, slots 95 to 99.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int35[95] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int35[96] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int35[97] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int35[98] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
			}
			else
			{
				GXv_int35[99] = 1;
			}
			// CRO_FechaOrden in row two, slots 100 to 104.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int35[100] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int35[101] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int35[102] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int35[103] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
			}
			else
			{
				GXv_int35[104] = 1;
			}
			// CRO_CargaFecha in row two, slots 105 to 109.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int35[105] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int35[106] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int35[107] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int35[108] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
			}
			else
			{
				GXv_int35[109] = 1;
			}
			// CRO_CargaHora in row two, slots 110 and 111, handled as text.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int35[110] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int35[111] = 1;
			}
			// CRO_CargaUsuario in row two, slots 112 and 113, the last of row two.
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int35[112] = 1;
			}
			if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int35[113] = 1;
			}
			// Start of dynamic filter row three, shifted by 114 from row one. It depends only on
			// its own enabled flag, not on row two's, so row three can add fragments while row two
			// is switched off. Slot 114 is VELRANEX operator 0, slot 134 is Homologado <, slot 137
			// is FechaDev < and slot 170 is CargaUsuario operator 1.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int35[114] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int35[115] = 1;
			}
			// CRO_NumOT in row three, slots 116 and 117.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int35[116] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int35[117] = 1;
			}
			// CRO_TipoOT in row three, slots 118 and 119.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int35[118] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int35[119] = 1;
			}
			// CRO_Cliente in row three, slots 120 and 121.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int35[120] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int35[121] = 1;
			}
			// CRO_Patente in row three, slots 122 and 123.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int35[122] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int35[123] = 1;
			}
			// CRO_MarcaComp in row three, slots 124 and 125.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int35[124] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int35[125] = 1;
			}
			// CRO_ModeloCod in row three, slots 126 and 127.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int35[126] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int35[127] = 1;
			}
			// CRO_TotalREB in row three, slots 128 and 129.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int35[128] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int35[129] = 1;
			}
			// CRO_TotalREN in row three, slots 130 and 131.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int35[130] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int35[131] = 1;
			}
			// CRO_FolioInterno in row three, slots 132 and 133.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int35[132] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int35[133] = 1;
			}
			// CRO_Homologado in row three, slots 134 to 136. As in the other rows, operator 3
			// matches none of these three blocks.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int35[134] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int35[135] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV222Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int35[136] = 1;
			}
			// CRO_FechaDev in row three, slots 137 to 141.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int35[137] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int35[138] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int35[139] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int35[140] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
			}
			else
			{
				GXv_int35[141] = 1;
			}
			// CRO_FechaFact in row three, slots 142 to 146.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int35[142] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int35[143] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int35[144] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int35[145] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
			}
			else
			{
				GXv_int35[146] = 1;
			}
			// CRO_FechaFactGar in row three, slots 147 to 151.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int35[147] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int35[148] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int35[149] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int35[150] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
			}
			else
			{
				GXv_int35[151] = 1;
			}
			// CRO_FechaGdd in row three, slots 152 to 156.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int35[152] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int35[153] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int35[154] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int35[155] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
			}
			else
			{
				GXv_int35[156] = 1;
			}
			// CRO_FechaOrden in row three, slots 157 to 161.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int35[157] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int35[158] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int35[159] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int35[160] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
			}
			else
			{
				GXv_int35[161] = 1;
			}
			// CRO_CargaFecha in row three, slots 162 to 166.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int35[162] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int35[163] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int35[164] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int35[165] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
			}
			else
			{
				GXv_int35[166] = 1;
			}
			// CRO_CargaHora in row three, slots 167 and 168.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int35[167] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int35[168] = 1;
			}
			// CRO_CargaUsuario in row three, slots 169 and 170, ending the dynamic rows.
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int35[169] = 1;
			}
			if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3)) > 0 ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int35[170] = 1;
			}
			// From slot 171 on, the filters do not depend on any selector. Each text column has a
			// free-text pattern and a selected value. The pattern is used with LIKE only while the
			// selected value is blank after RTrim; a non-blank selection replaces it with an
			// equality test. Example: pattern "AB" with a blank selection adds this fragment and
			// sets slot 172. Pattern "AB" with selection "ABC" sets slot 171 and adds the equality
			// fragment instead.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
			}
			else
			{
				GXv_int35[171] = 1;
			}
			// Exact match on the selected value, bound under its @AV name with no wildcard added
			// in SQL. These two VELRANEX blocks never both add a fragment, so at least one of
			// slots 171 and 172 is always 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel)) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
			}
			else
			{
				GXv_int35[172] = 1;
			}
			// CRO_NumOT title filters, slots 173 (pattern) and 174 (selection), with the same rule
			// that a selection overrides the pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
			}
			else
			{
				GXv_int35[173] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel)) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
			}
			else
			{
				GXv_int35[174] = 1;
			}
			// CRO_TipoOT title filters, slots 175 and 176.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
			}
			else
			{
				GXv_int35[175] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
			}
			else
			{
				GXv_int35[176] = 1;
			}
			// CRO_Cliente title filters, slots 177 and 178. These apply alongside any Cliente
			// condition from the dynamic rows, since both use separate parameter names and both
			// reach AddWhere.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
			}
			else
			{
				GXv_int35[177] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel)) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
			}
			else
			{
				GXv_int35[178] = 1;
			}
			// CRO_Patente title filters, slots 179 and 180.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
			}
			else
			{
				GXv_int35[179] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel)) )
			{
				AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
			}
			else
			{
				GXv_int35[180] = 1;
			}
			// CRO_MarcaComp title filters, slots 181 and 182.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
			}
			else
			{
				GXv_int35[181] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel)) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
			}
			else
			{
				GXv_int35[182] = 1;
			}
			// CRO_ModeloCod title filters, slots 183 and 184.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
			}
			else
			{
				GXv_int35[183] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel)) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
			}
			else
			{
				GXv_int35[184] = 1;
			}
			// CRO_TotalREB title filters, slots 185 and 186. Both the pattern and the selection
			// are Strings, so the equality test compares against the bound text value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
			}
			else
			{
				GXv_int35[185] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
			}
			else
			{
				GXv_int35[186] = 1;
			}
			// CRO_TotalREN title filters, slots 187 and 188.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
			}
			else
			{
				GXv_int35[187] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel)) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
			}
			else
			{
				GXv_int35[188] = 1;
			}
			// CRO_FolioInterno title filters, slots 189 and 190, the last pattern-or-selection
			// pair before the range filters.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
			}
			else
			{
				GXv_int35[189] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel)) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
			}
			else
			{
				GXv_int35[190] = 1;
			}
			// Homologado range from the title filters. Lower and upper bounds are tested
			// separately, and 0 disables each one. Example: from 0 and to 5 adds only
			// [CRO_Homologado] <= @AV258…, so slot 191 is 1 and slot 192 stays 0. A lower bound of
			// 0 therefore has the same effect as no lower bound.
			if ( ! (0==AV257Cro_otwwds_104_tfcro_homologado) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
			}
			else
			{
				GXv_int35[191] = 1;
			}
			// Upper bound, inclusive. Nothing checks it against the lower bound, so from 7 and to
			// 2 adds both fragments, and together they match no row.
			if ( ! (0==AV258Cro_otwwds_105_tfcro_homologado_to) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
			}
			else
			{
				GXv_int35[192] = 1;
			}
			// Date title ranges, one pair per column: FechaDev 193/194, FechaFact 195/196,
			// FechaFactGar 197/198, FechaGdd 199/200, FechaOrden 201/202, CargaFecha 203/204.
			// DateTime.MinValue disables each bound independently, and both bounds are inclusive.
			if ( ! (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
			}
			else
			{
				GXv_int35[193] = 1;
			}
			// FechaDev upper bound. This range is added in addition to any FechaDev comparison
			// from a dynamic row. Example: row one operator 2 plus both title bounds gives three
			// FechaDev fragments, keeping slots 25, 193 and 194 at 0.
			if ( ! (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
			}
			else
			{
				GXv_int35[194] = 1;
			}
			// CRO_FechaFact range from the title filters, slots 195 and 196.
			if ( ! (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
			}
			else
			{
				GXv_int35[195] = 1;
			}
			if ( ! (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
			}
			else
			{
				GXv_int35[196] = 1;
			}
			// CRO_FechaFactGar range, slots 197 and 198.
			if ( ! (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
			}
			else
			{
				GXv_int35[197] = 1;
			}
			if ( ! (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
			}
			else
			{
				GXv_int35[198] = 1;
			}
			// CRO_FechaGdd range, slots 199 and 200.
			if ( ! (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
			}
			else
			{
				GXv_int35[199] = 1;
			}
			if ( ! (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
			}
			else
			{
				GXv_int35[200] = 1;
			}
			// CRO_FechaOrden range, slots 201 and 202.
			if ( ! (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
			}
			else
			{
				GXv_int35[201] = 1;
			}
			if ( ! (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
			}
			else
			{
				GXv_int35[202] = 1;
			}
			// CRO_CargaFecha range, slots 203 and 204.
			if ( ! (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
			}
			else
			{
				GXv_int35[203] = 1;
			}
			if ( ! (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
			}
			else
			{
				GXv_int35[204] = 1;
			}
			// CRO_CargaHora returns to the pattern-or-selection form used for text columns, not a
			// range, with slots 205 and 206.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
			}
			else
			{
				GXv_int35[205] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
			}
			else
			{
				GXv_int35[206] = 1;
			}
			// CRO_CargaUsuario title filters, slots 207 and 208. These are the final entries of
			// the 209-slot array, so any block added after this one would need the array size
			// raised.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
			}
			else
			{
				GXv_int35[207] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel)) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
			}
			else
			{
				GXv_int35[208] = 1;
			}
			// Whatever AddWhere placed in the builder is appended straight after FROM [TORVALIX].
			// No keyword or separator is inserted here, so the WHERE text and the joining of
			// conditions come entirely from the builder's contents.
			scrmain = scrmain + sWhereString;
			// The sort is fixed on CRO_TotalREB whatever filters are set. The ordering follows the
			// column's stored type and collation in the database, not any conversion made in this
			// method.
			scrmain += " ORDER BY [CRO_TotalREB]";
			// Element 0 is the complete statement, with its placeholders named but not bound.
			GXv_Object36[0] = scrmain;
			// Element 1 is the flag array. Its slots that are still 0 name exactly the fragments,
			// and hence the placeholders, present in element 0.
			GXv_Object36[1] = GXv_int35;
			return GXv_Object36 ;
		}

	}

}
