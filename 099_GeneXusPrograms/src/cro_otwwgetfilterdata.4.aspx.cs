/*
 * Builds the SQL text and a matching array of skip flags for one query over the TORVALIX table.
 * The inputs are up to three dynamic filters, each with a selector, an operator and values, plus a
 * set of per-column tf filters. conditional_P00B312 starts from a fixed SELECT of 19 columns and
 * tests every possible condition in a fixed order. Each qualifying condition goes to AddWhere on
 * one shared StringBuilder, and each skipped one is marked with a 1 in its own slot of a 209-slot
 * short array. The finished text is the SELECT, then the collected conditions, then ORDER BY
 * [CRO_CargaHora], returned as a two-element object array (text first, flags second), so condition
 * order and slot order must stay in step.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// All arguments are plain by-value parameters; none is assigned, and the only outputs are the
	/// two arrays built inside. The arguments come in runs. First are the selector, operator and
	/// values of dynamic filter 1. Then come filters 2 and 3, each led by an enabled flag. Next are
	/// the tf values, where each string column brings a _sel argument placed before its plain
	/// counterpart (AV238 before AV237). Last come the A-prefixed arguments. The method is a pure
	/// function of its arguments: calling it twice with the same values yields equal text and equal
	/// flags.
	/// </summary>
	protected object[] conditional_P00B312(GeneXus.Application.IGxContext context, string AV154Cro_otwwds_1_dynamicfiltersselector1 ,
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
		// Collects the WHERE conditions one by one through AddWhere. If no condition qualifies,
		// the builder stays empty and the query returns every row of TORVALIX, still ordered.
		System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		// Holds only the fixed SELECT until the end of the method, where the collected conditions
		// and then the ORDER BY clause are concatenated onto it, in that order.
		string scmdbuf;
		// One slot per condition tested below, numbered 0 to 208 in the order the tests appear. A
		// new short array starts all zeros, so a slot stays 0 exactly when its condition was added
		// to the text, and becomes 1 when it was skipped. Slots are per condition, not per
		// parameter: slots 0 and 1 both concern the value bound as lV156, and at most one of them
		// can be 0. Adding or removing a test means resizing this array and renumbering every
		// later slot, or the flags no longer line up with the text.
		short[] GXv_int252=new short[209];
		// Exactly two elements: index 0 for the finished command string and index 1 for the flag
		// array. Both are filled just before the return.
		Object[] GXv_Object253=new Object[2];
		// The column list fixes the position of each value in every result row, from
		// [CRO_CargaHora] at position 0 to [CRO_VELRANEX] at position 18. Reordering it changes
		// those positions for whatever reads the rows. No WHERE keyword appears here, and every
		// condition string below begins with "(", so the keyword and the separators between
		// conditions can come only from AddWhere.
		scmdbuf = "SELECT [CRO_CargaHora], [CRO_CargaUsuario], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd],"+" [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN],"+" [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT],"+" [CRO_VELRANEX] FROM [TORVALIX]";
		// Dynamic filter 1 uses slots 0 to 56 and, unlike filters 2 and 3, is not gated by any
		// enabled flag. Each test needs three things: an exact string match of the selector, a
		// specific operator code, and a value that is non-empty after RTrim. A value of three
		// spaces trims to "" and so adds nothing, which leaves slot 0 set to 1. A selector that
		// names none of the tested columns adds no condition at all for this filter.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1), "") != 0 ) )
		{
			// The emptiness test reads AV156, but the SQL binds a separately named parameter,
			// lV156. Operator 0 puts no wildcard into the SQL, so whatever pattern characters take
			// effect must already be in the bound value. With no wildcards in it, the like acts as
			// a whole-value match.
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV156Cro_otwwds_3_cro_velranex1)");
		}
		else
		{
			// Slot 0 records that the CRO_VELRANEX operator-0 condition of filter 1 was not added.
			// Every else branch below follows the same pattern for its own slot.
			GXv_int252[0] = 1;
		}
		// Operator 1 reads the same value as operator 0. Since the operator holds a single number
		// per call, at most one of slots 0 and 1 can be 0. Any other code, such as 2 or 3, leaves
		// both at 1, so a string column reached with a comparison operator adds no condition.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV156Cro_otwwds_3_cro_velranex1), "") != 0 ) )
		{
			// The SQL itself prefixes the pattern with '%'. If the bound value is "12", the
			// pattern becomes "%12" and matches any value ending in 12. If the bound value already
			// ends with '%', it matches values containing 12 anywhere. The SQL never appends a
			// trailing wildcard, so the difference between "ends with" and "contains" lies in the
			// bound value.
			AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV156Cro_otwwds_3_cro_velranex1)");
		}
		else
		{
			GXv_int252[1] = 1;
		}
		// The CRO_NumOT pair uses slots 2 and 3. The selector literal "CRO_NUMOT" is all upper
		// case while the bracketed column is [CRO_NumOT]. The selector text must match the literal
		// tested here, not the column's spelling.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1), "") != 0 ) )
		{
			// Operator 0 here binds lV157, which belongs to filter 1. Filters 2 and 3 bind their
			// own numbered parameters for this column, so conditions from several filters on
			// CRO_NumOT can appear side by side without sharing a value.
			AddWhere(sWhereString, "([CRO_NumOT] like @lV157Cro_otwwds_4_cro_numot1)");
		}
		else
		{
			GXv_int252[2] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV157Cro_otwwds_4_cro_numot1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV157Cro_otwwds_4_cro_numot1)");
		}
		else
		{
			GXv_int252[3] = 1;
		}
		// The CRO_TipoOT pair uses slots 4 and 5. It has the same two-operator shape as the
		// earlier string columns, with the value read from AV158 and bound as lV158.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV158Cro_otwwds_5_cro_tipoot1)");
		}
		else
		{
			GXv_int252[4] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV158Cro_otwwds_5_cro_tipoot1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV158Cro_otwwds_5_cro_tipoot1)");
		}
		else
		{
			GXv_int252[5] = 1;
		}
		// The CRO_Cliente pair uses slots 6 and 7. For example, selector "CRO_CLIENTE", operator 1
		// and a non-blank value add the '%'-prefixed like, leave slot 7 at 0 and set slot 6 to 1.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV159Cro_otwwds_6_cro_cliente1)");
		}
		else
		{
			GXv_int252[6] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV159Cro_otwwds_6_cro_cliente1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV159Cro_otwwds_6_cro_cliente1)");
		}
		else
		{
			GXv_int252[7] = 1;
		}
		// The CRO_Patente pair uses slots 8 and 9. The value comes from AV160, and the
		// trailing-space rule applies: a value of "AB  " is non-empty after RTrim and qualifies.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV160Cro_otwwds_7_cro_patente1)");
		}
		else
		{
			GXv_int252[8] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV160Cro_otwwds_7_cro_patente1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV160Cro_otwwds_7_cro_patente1)");
		}
		else
		{
			GXv_int252[9] = 1;
		}
		// The CRO_MarcaComp pair uses slots 10 and 11, read from AV161 and bound as lV161.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV161Cro_otwwds_8_cro_marcacomp1)");
		}
		else
		{
			GXv_int252[10] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV161Cro_otwwds_8_cro_marcacomp1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV161Cro_otwwds_8_cro_marcacomp1)");
		}
		else
		{
			GXv_int252[11] = 1;
		}
		// The CRO_ModeloCod pair uses slots 12 and 13. This column sits outside the alphabetical
		// argument order of the A-prefixed values (A819), but among the dynamic filter values it
		// follows CRO_MarcaComp just as it does here.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV162Cro_otwwds_9_cro_modelocod1)");
		}
		else
		{
			GXv_int252[12] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV162Cro_otwwds_9_cro_modelocod1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV162Cro_otwwds_9_cro_modelocod1)");
		}
		else
		{
			GXv_int252[13] = 1;
		}
		// The CRO_TotalREB pair uses slots 14 and 15. The filter value is a string and the
		// condition is a like, so the column is matched as text, not by numeric comparison.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV163Cro_otwwds_10_cro_totalreb1)");
		}
		else
		{
			GXv_int252[14] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV163Cro_otwwds_10_cro_totalreb1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV163Cro_otwwds_10_cro_totalreb1)");
		}
		else
		{
			GXv_int252[15] = 1;
		}
		// The CRO_TotalREN pair uses slots 16 and 17. It follows the same text-matching rules as
		// CRO_TotalREB.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV164Cro_otwwds_11_cro_totalren1)");
		}
		else
		{
			GXv_int252[16] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV164Cro_otwwds_11_cro_totalren1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV164Cro_otwwds_11_cro_totalren1)");
		}
		else
		{
			GXv_int252[17] = 1;
		}
		// The CRO_FolioInterno pair uses slots 18 and 19, the last of the ten string columns in
		// filter 1. From here on, filter 1 switches to numeric and date comparisons.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV165Cro_otwwds_12_cro_foliointerno1)");
		}
		else
		{
			GXv_int252[18] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV165Cro_otwwds_12_cro_foliointerno1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV165Cro_otwwds_12_cro_foliointerno1)");
		}
		else
		{
			GXv_int252[19] = 1;
		}
		// CRO_Homologado uses slots 20 to 22. Operator 0 means "<", 1 means "=" and 2 means ">".
		// The value 0 counts as "no value", so operator 1 with value 0 adds nothing and sets all
		// three slots to 1. A row whose CRO_Homologado is 0 can still be selected through operator
		// 0 with value 1, which tests "< 1".
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV166Cro_otwwds_13_cro_homologado1) ) )
		{
			// Numeric and date conditions bind the AV argument under its own name, with no lV
			// counterpart, because no pattern is built for them.
			AddWhere(sWhereString, "([CRO_Homologado] < @AV166Cro_otwwds_13_cro_homologado1)");
		}
		else
		{
			GXv_int252[20] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV166Cro_otwwds_13_cro_homologado1) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] = @AV166Cro_otwwds_13_cro_homologado1)");
		}
		else
		{
			GXv_int252[21] = 1;
		}
		// Operator 2 is the highest code for CRO_Homologado. Operator 3, which gives a range for
		// the date columns, adds nothing here, and slots 20 to 22 all become 1.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV166Cro_otwwds_13_cro_homologado1) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] > @AV166Cro_otwwds_13_cro_homologado1)");
		}
		else
		{
			GXv_int252[22] = 1;
		}
		// CRO_FechaDev uses slots 23 to 27. DateTime.MinValue marks an unset date, the same way 0
		// does for CRO_Homologado and a blank string does for text. Operators 0 to 2 each add one
		// comparison against AV167. Operator 3 is a range expressed as two separate conditions in
		// the next two tests.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] < @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int252[23] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] = @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int252[24] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] > @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int252[25] = 1;
		}
		// The lower bound of the operator-3 range reuses AV167, the same value that operators 0 to
		// 2 compare against.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV167Cro_otwwds_14_cro_fechadev1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV167Cro_otwwds_14_cro_fechadev1)");
		}
		else
		{
			GXv_int252[26] = 1;
		}
		// The upper bound comes from AV168 and is read only under operator 3. The two bounds are
		// tested independently. A set lower bound with an unset upper bound adds only ">=", giving
		// an open-ended range. If both bounds are set, both conditions are added, leaving slots 26
		// and 27 at 0. If the lower bound is later than the upper, both are still added and
		// together match no row.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV168Cro_otwwds_15_cro_fechadev_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV168Cro_otwwds_15_cro_fechadev_to1)");
		}
		else
		{
			GXv_int252[27] = 1;
		}
		// CRO_FechaFact uses slots 28 to 32. The operator codes match CRO_FechaDev: less than,
		// equal, greater than, then a two-condition range for operator 3.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] < @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int252[28] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] = @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int252[29] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] > @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int252[30] = 1;
		}
		// Under operator 3 with AV169 set and AV170 unset, only this ">=" is added. Slot 31 stays
		// 0 and slot 32 becomes 1.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV169Cro_otwwds_16_cro_fechafact1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV169Cro_otwwds_16_cro_fechafact1)");
		}
		else
		{
			GXv_int252[31] = 1;
		}
		// The upper end of the CRO_FechaFact range. Its emptiness test looks only at AV170, so it
		// can be added even when the lower bound AV169 is unset, which gives an "on or before"
		// filter.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV170Cro_otwwds_17_cro_fechafact_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV170Cro_otwwds_17_cro_fechafact_to1)");
		}
		else
		{
			GXv_int252[32] = 1;
		}
		// CRO_FechaFactGar uses slots 33 to 37. The value is AV171, with AV172 as the upper range
		// bound.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int252[33] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int252[34] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int252[35] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV171Cro_otwwds_18_cro_fechafactgar1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV171Cro_otwwds_18_cro_fechafactgar1)");
		}
		else
		{
			GXv_int252[36] = 1;
		}
		// Slot 37 closes the CRO_FechaFactGar range. Operators 0 to 2 never read AV172.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV172Cro_otwwds_19_cro_fechafactgar_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV172Cro_otwwds_19_cro_fechafactgar_to1)");
		}
		else
		{
			GXv_int252[37] = 1;
		}
		// CRO_FechaGdd uses slots 38 to 42. The value is AV173, with AV174 as the upper bound
		// under operator 3.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] < @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int252[38] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] = @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int252[39] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] > @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int252[40] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV173Cro_otwwds_20_cro_fechagdd1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV173Cro_otwwds_20_cro_fechagdd1)");
		}
		else
		{
			GXv_int252[41] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV174Cro_otwwds_21_cro_fechagdd_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV174Cro_otwwds_21_cro_fechagdd_to1)");
		}
		else
		{
			GXv_int252[42] = 1;
		}
		// CRO_FechaOrden uses slots 43 to 47. The value is AV175, with AV176 as the upper bound
		// under operator 3.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] < @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int252[43] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] = @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int252[44] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] > @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int252[45] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV175Cro_otwwds_22_cro_fechaorden1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV175Cro_otwwds_22_cro_fechaorden1)");
		}
		else
		{
			GXv_int252[46] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV176Cro_otwwds_23_cro_fechaorden_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV176Cro_otwwds_23_cro_fechaorden_to1)");
		}
		else
		{
			GXv_int252[47] = 1;
		}
		// CRO_CargaFecha uses slots 48 to 52 and is the last date column for filter 1. The value
		// is AV177, with AV178 as the upper bound.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] < @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int252[48] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] = @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int252[49] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] > @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int252[50] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV177Cro_otwwds_24_cro_cargafecha1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV177Cro_otwwds_24_cro_cargafecha1)");
		}
		else
		{
			GXv_int252[51] = 1;
		}
		// Any negative operator code, or any code above 3, fails every date test in this group, so
		// slots 48 to 52 all become 1.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV178Cro_otwwds_25_cro_cargafecha_to1) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV178Cro_otwwds_25_cro_cargafecha_to1)");
		}
		else
		{
			GXv_int252[52] = 1;
		}
		// CRO_CargaHora uses slots 53 and 54. It is matched with the same like rules as the other
		// string columns. It is also the column the final ORDER BY sorts on, but filtering on it
		// does not change that ordering.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV179Cro_otwwds_26_cro_cargahora1)");
		}
		else
		{
			GXv_int252[53] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV179Cro_otwwds_26_cro_cargahora1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV179Cro_otwwds_26_cro_cargahora1)");
		}
		else
		{
			GXv_int252[54] = 1;
		}
		// CRO_CargaUsuario uses slots 55 and 56, the end of filter 1. Whatever the selector and
		// operator, filter 1 adds at most two conditions, and two only when a date range has both
		// bounds set.
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV180Cro_otwwds_27_cro_cargausuario1)");
		}
		else
		{
			GXv_int252[55] = 1;
		}
		if ( ( StringUtil.StrCmp(AV154Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV155Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV180Cro_otwwds_27_cro_cargausuario1), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV180Cro_otwwds_27_cro_cargausuario1)");
		}
		else
		{
			GXv_int252[56] = 1;
		}
		// Filter 2 uses slots 57 to 113. It tests the same columns, in the same order and with the
		// same operator codes, as filter 1, so each slot is the filter-1 slot plus 57: slot 0 maps
		// to 57, 20 to 77 and 23 to 80. Every test also requires AV181 to be true. When it is
		// false, all 57 slots become 1 whatever the selector and values hold.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2), "") != 0 ) )
		{
			// Filters 1 and 2 may pick the same column, and each then adds its own condition. For
			// example, filter 1 with CRO_CLIENTE and operator 0, plus filter 2 with CRO_CLIENTE
			// and operator 1, yields two conditions on [CRO_Cliente] with different parameters,
			// lV159 and lV187.
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV184Cro_otwwds_31_cro_velranex2)");
		}
		else
		{
			GXv_int252[57] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV184Cro_otwwds_31_cro_velranex2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV184Cro_otwwds_31_cro_velranex2)");
		}
		else
		{
			GXv_int252[58] = 1;
		}
		// The CRO_NumOT pair for filter 2 uses slots 59 and 60. The value is AV185, bound as
		// lV185.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV185Cro_otwwds_32_cro_numot2)");
		}
		else
		{
			GXv_int252[59] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV185Cro_otwwds_32_cro_numot2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV185Cro_otwwds_32_cro_numot2)");
		}
		else
		{
			GXv_int252[60] = 1;
		}
		// The CRO_TipoOT pair for filter 2 uses slots 61 and 62. The value is AV186, and blank
		// after RTrim means no condition.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV186Cro_otwwds_33_cro_tipoot2)");
		}
		else
		{
			GXv_int252[61] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV186Cro_otwwds_33_cro_tipoot2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV186Cro_otwwds_33_cro_tipoot2)");
		}
		else
		{
			GXv_int252[62] = 1;
		}
		// The CRO_Cliente pair for filter 2 uses slots 63 and 64. Only operators 0 and 1 apply.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV187Cro_otwwds_34_cro_cliente2)");
		}
		else
		{
			GXv_int252[63] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV187Cro_otwwds_34_cro_cliente2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV187Cro_otwwds_34_cro_cliente2)");
		}
		else
		{
			GXv_int252[64] = 1;
		}
		// The CRO_Patente pair for filter 2 uses slots 65 and 66. The value is AV188.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV188Cro_otwwds_35_cro_patente2)");
		}
		else
		{
			GXv_int252[65] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV188Cro_otwwds_35_cro_patente2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV188Cro_otwwds_35_cro_patente2)");
		}
		else
		{
			GXv_int252[66] = 1;
		}
		// The CRO_MarcaComp pair for filter 2 uses slots 67 and 68. The value is AV189.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV189Cro_otwwds_36_cro_marcacomp2)");
		}
		else
		{
			GXv_int252[67] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV189Cro_otwwds_36_cro_marcacomp2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV189Cro_otwwds_36_cro_marcacomp2)");
		}
		else
		{
			GXv_int252[68] = 1;
		}
		// The CRO_ModeloCod pair for filter 2 uses slots 69 and 70. The value is AV190.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV190Cro_otwwds_37_cro_modelocod2)");
		}
		else
		{
			GXv_int252[69] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV190Cro_otwwds_37_cro_modelocod2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV190Cro_otwwds_37_cro_modelocod2)");
		}
		else
		{
			GXv_int252[70] = 1;
		}
		// The CRO_TotalREB pair for filter 2 uses slots 71 and 72, matched as text through AV191.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV191Cro_otwwds_38_cro_totalreb2)");
		}
		else
		{
			GXv_int252[71] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV191Cro_otwwds_38_cro_totalreb2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV191Cro_otwwds_38_cro_totalreb2)");
		}
		else
		{
			GXv_int252[72] = 1;
		}
		// The CRO_TotalREN pair for filter 2 uses slots 73 and 74, matched as text through AV192.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV192Cro_otwwds_39_cro_totalren2)");
		}
		else
		{
			GXv_int252[73] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV192Cro_otwwds_39_cro_totalren2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV192Cro_otwwds_39_cro_totalren2)");
		}
		else
		{
			GXv_int252[74] = 1;
		}
		// The CRO_FolioInterno pair for filter 2 uses slots 75 and 76, the last string pair before
		// the numeric column.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV193Cro_otwwds_40_cro_foliointerno2)");
		}
		else
		{
			GXv_int252[75] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV193Cro_otwwds_40_cro_foliointerno2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV193Cro_otwwds_40_cro_foliointerno2)");
		}
		else
		{
			GXv_int252[76] = 1;
		}
		// CRO_Homologado for filter 2 uses slots 77 to 79, with 0 in AV194 treated as unset. If
		// filter 1 also selects CRO_Homologado, the two conditions both apply: filter 1 with "> 1"
		// and filter 2 with "< 3" together keep only the value 2.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV194Cro_otwwds_41_cro_homologado2) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] < @AV194Cro_otwwds_41_cro_homologado2)");
		}
		else
		{
			GXv_int252[77] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV194Cro_otwwds_41_cro_homologado2) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] = @AV194Cro_otwwds_41_cro_homologado2)");
		}
		else
		{
			GXv_int252[78] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV194Cro_otwwds_41_cro_homologado2) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] > @AV194Cro_otwwds_41_cro_homologado2)");
		}
		else
		{
			GXv_int252[79] = 1;
		}
		// CRO_FechaDev for filter 2 uses slots 80 to 84. The operator-3 range reads AV195 as the
		// lower bound and AV196 as the upper.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] < @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int252[80] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] = @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int252[81] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] > @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int252[82] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV195Cro_otwwds_42_cro_fechadev2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV195Cro_otwwds_42_cro_fechadev2)");
		}
		else
		{
			GXv_int252[83] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV196Cro_otwwds_43_cro_fechadev_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV196Cro_otwwds_43_cro_fechadev_to2)");
		}
		else
		{
			GXv_int252[84] = 1;
		}
		// CRO_FechaFact for filter 2 uses slots 85 to 89. AV198 is read only as the operator-3
		// upper bound.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] < @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int252[85] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] = @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int252[86] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] > @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int252[87] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV197Cro_otwwds_44_cro_fechafact2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV197Cro_otwwds_44_cro_fechafact2)");
		}
		else
		{
			GXv_int252[88] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV198Cro_otwwds_45_cro_fechafact_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV198Cro_otwwds_45_cro_fechafact_to2)");
		}
		else
		{
			GXv_int252[89] = 1;
		}
		// CRO_FechaFactGar for filter 2 uses slots 90 to 94. The values are AV199 and, under
		// operator 3, AV200.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int252[90] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int252[91] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int252[92] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV199Cro_otwwds_46_cro_fechafactgar2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV199Cro_otwwds_46_cro_fechafactgar2)");
		}
		else
		{
			GXv_int252[93] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV200Cro_otwwds_47_cro_fechafactgar_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV200Cro_otwwds_47_cro_fechafactgar_to2)");
		}
		else
		{
			GXv_int252[94] = 1;
		}
		// CRO_FechaGdd for filter 2 uses slots 95 to 99. The values are AV201 and, under operator
		// 3, AV202.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] < @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int252[95] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] = @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int252[96] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] > @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int252[97] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV201Cro_otwwds_48_cro_fechagdd2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV201Cro_otwwds_48_cro_fechagdd2)");
		}
		else
		{
			GXv_int252[98] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV202Cro_otwwds_49_cro_fechagdd_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV202Cro_otwwds_49_cro_fechagdd_to2)");
		}
		else
		{
			GXv_int252[99] = 1;
		}
		// CRO_FechaOrden for filter 2 uses slots 100 to 104. The values are AV203 and, under
		// operator 3, AV204.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] < @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int252[100] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] = @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int252[101] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] > @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int252[102] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV203Cro_otwwds_50_cro_fechaorden2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV203Cro_otwwds_50_cro_fechaorden2)");
		}
		else
		{
			GXv_int252[103] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV204Cro_otwwds_51_cro_fechaorden_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV204Cro_otwwds_51_cro_fechaorden_to2)");
		}
		else
		{
			GXv_int252[104] = 1;
		}
		// CRO_CargaFecha for filter 2 uses slots 105 to 109. The values are AV205 and, under
		// operator 3, AV206.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] < @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int252[105] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] = @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int252[106] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] > @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int252[107] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV205Cro_otwwds_52_cro_cargafecha2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV205Cro_otwwds_52_cro_cargafecha2)");
		}
		else
		{
			GXv_int252[108] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV206Cro_otwwds_53_cro_cargafecha_to2) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV206Cro_otwwds_53_cro_cargafecha_to2)");
		}
		else
		{
			GXv_int252[109] = 1;
		}
		// The CRO_CargaHora pair for filter 2 uses slots 110 and 111. The value is AV207, bound as
		// lV207.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV207Cro_otwwds_54_cro_cargahora2)");
		}
		else
		{
			GXv_int252[110] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV207Cro_otwwds_54_cro_cargahora2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV207Cro_otwwds_54_cro_cargahora2)");
		}
		else
		{
			GXv_int252[111] = 1;
		}
		// The CRO_CargaUsuario pair for filter 2 uses slots 112 and 113, the last slots of filter
		// 2. Slot 113 is 56 + 57, which confirms the offset holds to the end of the block.
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV208Cro_otwwds_55_cro_cargausuario2)");
		}
		else
		{
			GXv_int252[112] = 1;
		}
		if ( ( AV181Cro_otwwds_28_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV182Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV183Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV208Cro_otwwds_55_cro_cargausuario2), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV208Cro_otwwds_55_cro_cargausuario2)");
		}
		else
		{
			GXv_int252[113] = 1;
		}
		// Filter 3 uses slots 114 to 170, which is filter 1's layout shifted by 114: slot 0 maps
		// to 114, 20 to 134 and 56 to 170. It is gated only by AV209. Nothing here reads AV181, so
		// filter 3 can add conditions while filter 2 is disabled, and the reverse also holds.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3), "") != 0 ) )
		{
			// Filter 3 binds its own parameters, here lV212, so all three filters can name
			// CRO_VELRANEX in one call and produce three independent like conditions.
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV212Cro_otwwds_59_cro_velranex3)");
		}
		else
		{
			GXv_int252[114] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV212Cro_otwwds_59_cro_velranex3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV212Cro_otwwds_59_cro_velranex3)");
		}
		else
		{
			GXv_int252[115] = 1;
		}
		// The CRO_NumOT pair for filter 3 uses slots 116 and 117. The value is AV213.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV213Cro_otwwds_60_cro_numot3)");
		}
		else
		{
			GXv_int252[116] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV213Cro_otwwds_60_cro_numot3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV213Cro_otwwds_60_cro_numot3)");
		}
		else
		{
			GXv_int252[117] = 1;
		}
		// The CRO_TipoOT pair for filter 3 uses slots 118 and 119. The value is AV214.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV214Cro_otwwds_61_cro_tipoot3)");
		}
		else
		{
			GXv_int252[118] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV214Cro_otwwds_61_cro_tipoot3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV214Cro_otwwds_61_cro_tipoot3)");
		}
		else
		{
			GXv_int252[119] = 1;
		}
		// The CRO_Cliente pair for filter 3 uses slots 120 and 121. The value is AV215.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV215Cro_otwwds_62_cro_cliente3)");
		}
		else
		{
			GXv_int252[120] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV215Cro_otwwds_62_cro_cliente3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV215Cro_otwwds_62_cro_cliente3)");
		}
		else
		{
			GXv_int252[121] = 1;
		}
		// The CRO_Patente pair for filter 3 uses slots 122 and 123. The value is AV216.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV216Cro_otwwds_63_cro_patente3)");
		}
		else
		{
			GXv_int252[122] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV216Cro_otwwds_63_cro_patente3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV216Cro_otwwds_63_cro_patente3)");
		}
		else
		{
			GXv_int252[123] = 1;
		}
		// The CRO_MarcaComp pair for filter 3 uses slots 124 and 125. The value is AV217.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV217Cro_otwwds_64_cro_marcacomp3)");
		}
		else
		{
			GXv_int252[124] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV217Cro_otwwds_64_cro_marcacomp3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV217Cro_otwwds_64_cro_marcacomp3)");
		}
		else
		{
			GXv_int252[125] = 1;
		}
		// The CRO_ModeloCod pair for filter 3 uses slots 126 and 127. The value is AV218.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV218Cro_otwwds_65_cro_modelocod3)");
		}
		else
		{
			GXv_int252[126] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV218Cro_otwwds_65_cro_modelocod3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV218Cro_otwwds_65_cro_modelocod3)");
		}
		else
		{
			GXv_int252[127] = 1;
		}
		// The CRO_TotalREB pair for filter 3 uses slots 128 and 129. The value is AV219.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV219Cro_otwwds_66_cro_totalreb3)");
		}
		else
		{
			GXv_int252[128] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV219Cro_otwwds_66_cro_totalreb3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV219Cro_otwwds_66_cro_totalreb3)");
		}
		else
		{
			GXv_int252[129] = 1;
		}
		// The CRO_TotalREN pair for filter 3 uses slots 130 and 131. The value is AV220.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV220Cro_otwwds_67_cro_totalren3)");
		}
		else
		{
			GXv_int252[130] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV220Cro_otwwds_67_cro_totalren3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV220Cro_otwwds_67_cro_totalren3)");
		}
		else
		{
			GXv_int252[131] = 1;
		}
		// The CRO_FolioInterno pair for filter 3 uses slots 132 and 133. The value is AV221.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV221Cro_otwwds_68_cro_foliointerno3)");
		}
		else
		{
			GXv_int252[132] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV221Cro_otwwds_68_cro_foliointerno3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV221Cro_otwwds_68_cro_foliointerno3)");
		}
		else
		{
			GXv_int252[133] = 1;
		}
		// CRO_Homologado for filter 3 uses slots 134 to 136. AV222 equal to 0 skips all three.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV222Cro_otwwds_69_cro_homologado3) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] < @AV222Cro_otwwds_69_cro_homologado3)");
		}
		else
		{
			GXv_int252[134] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV222Cro_otwwds_69_cro_homologado3) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] = @AV222Cro_otwwds_69_cro_homologado3)");
		}
		else
		{
			GXv_int252[135] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV222Cro_otwwds_69_cro_homologado3) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] > @AV222Cro_otwwds_69_cro_homologado3)");
		}
		else
		{
			GXv_int252[136] = 1;
		}
		// CRO_FechaDev for filter 3 uses slots 137 to 141. The values are AV223 and, under
		// operator 3, AV224.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] < @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int252[137] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] = @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int252[138] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] > @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int252[139] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_70_cro_fechadev3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV223Cro_otwwds_70_cro_fechadev3)");
		}
		else
		{
			GXv_int252[140] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_71_cro_fechadev_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV224Cro_otwwds_71_cro_fechadev_to3)");
		}
		else
		{
			GXv_int252[141] = 1;
		}
		// CRO_FechaFact for filter 3 uses slots 142 to 146. The values are AV225 and, under
		// operator 3, AV226.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] < @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int252[142] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] = @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int252[143] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] > @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int252[144] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_72_cro_fechafact3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV225Cro_otwwds_72_cro_fechafact3)");
		}
		else
		{
			GXv_int252[145] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_73_cro_fechafact_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV226Cro_otwwds_73_cro_fechafact_to3)");
		}
		else
		{
			GXv_int252[146] = 1;
		}
		// CRO_FechaFactGar for filter 3 uses slots 147 to 151. The values are AV227 and, under
		// operator 3, AV228.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int252[147] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int252[148] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int252[149] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_74_cro_fechafactgar3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV227Cro_otwwds_74_cro_fechafactgar3)");
		}
		else
		{
			GXv_int252[150] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_75_cro_fechafactgar_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV228Cro_otwwds_75_cro_fechafactgar_to3)");
		}
		else
		{
			GXv_int252[151] = 1;
		}
		// CRO_FechaGdd for filter 3 uses slots 152 to 156. The values are AV229 and, under
		// operator 3, AV230.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] < @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int252[152] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] = @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int252[153] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] > @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int252[154] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_76_cro_fechagdd3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV229Cro_otwwds_76_cro_fechagdd3)");
		}
		else
		{
			GXv_int252[155] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_77_cro_fechagdd_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV230Cro_otwwds_77_cro_fechagdd_to3)");
		}
		else
		{
			GXv_int252[156] = 1;
		}
		// CRO_FechaOrden for filter 3 uses slots 157 to 161. The values are AV231 and, under
		// operator 3, AV232.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] < @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int252[157] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] = @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int252[158] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] > @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int252[159] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_78_cro_fechaorden3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV231Cro_otwwds_78_cro_fechaorden3)");
		}
		else
		{
			GXv_int252[160] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_79_cro_fechaorden_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV232Cro_otwwds_79_cro_fechaorden_to3)");
		}
		else
		{
			GXv_int252[161] = 1;
		}
		// CRO_CargaFecha for filter 3 uses slots 162 to 166. The values are AV233 and, under
		// operator 3, AV234.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] < @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int252[162] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] = @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int252[163] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] > @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int252[164] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_80_cro_cargafecha3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV233Cro_otwwds_80_cro_cargafecha3)");
		}
		else
		{
			GXv_int252[165] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV234Cro_otwwds_81_cro_cargafecha_to3) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV234Cro_otwwds_81_cro_cargafecha_to3)");
		}
		else
		{
			GXv_int252[166] = 1;
		}
		// The CRO_CargaHora pair for filter 3 uses slots 167 and 168. The value is AV235.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV235Cro_otwwds_82_cro_cargahora3)");
		}
		else
		{
			GXv_int252[167] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV235Cro_otwwds_82_cro_cargahora3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV235Cro_otwwds_82_cro_cargahora3)");
		}
		else
		{
			GXv_int252[168] = 1;
		}
		// The CRO_CargaUsuario pair for filter 3 uses slots 169 and 170, which ends the dynamic
		// filters. Across all three, each filter contributes at most two conditions, so at most
		// six come from this part.
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV236Cro_otwwds_83_cro_cargausuario3)");
		}
		else
		{
			GXv_int252[169] = 1;
		}
		if ( ( AV209Cro_otwwds_56_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV210Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV211Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV236Cro_otwwds_83_cro_cargausuario3), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV236Cro_otwwds_83_cro_cargausuario3)");
		}
		else
		{
			GXv_int252[170] = 1;
		}
		// The tf section uses slots 171 to 208. It has no selector, operator or enabled flag, so
		// each condition applies whenever its own value is set. Each string column is a pair: a
		// like on the plain value, used only while the _sel value is blank, then an equality on
		// _sel. For example, with _sel "A" and value "B", only the equality is added: slot 171
		// becomes 1 and slot 172 stays 0.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV237Cro_otwwds_84_tfcro_velranex), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] like @lV237Cro_otwwds_84_tfcro_velranex)");
		}
		else
		{
			GXv_int252[171] = 1;
		}
		// The equality binds the _sel argument under its own AV name. A _sel made only of spaces
		// counts as blank, so the like test above is used instead when the plain value is set.
		// Together the two tests give each string column at most one tf condition.
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV238Cro_otwwds_85_tfcro_velranex_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_VELRANEX] = @AV238Cro_otwwds_85_tfcro_velranex_sel)");
		}
		else
		{
			GXv_int252[172] = 1;
		}
		// The tf pair for CRO_NumOT uses slots 173 and 174. With both AV240 and AV239 blank,
		// neither condition is added.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV239Cro_otwwds_86_tfcro_numot), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] like @lV239Cro_otwwds_86_tfcro_numot)");
		}
		else
		{
			GXv_int252[173] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV240Cro_otwwds_87_tfcro_numot_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_NumOT] = @AV240Cro_otwwds_87_tfcro_numot_sel)");
		}
		else
		{
			GXv_int252[174] = 1;
		}
		// The tf pair for CRO_TipoOT uses slots 175 and 176. AV242 takes priority over AV241.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV241Cro_otwwds_88_tfcro_tipoot), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_88_tfcro_tipoot)");
		}
		else
		{
			GXv_int252[175] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV242Cro_otwwds_89_tfcro_tipoot_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_TipoOT] = @AV242Cro_otwwds_89_tfcro_tipoot_sel)");
		}
		else
		{
			GXv_int252[176] = 1;
		}
		// The tf pair for CRO_Cliente uses slots 177 and 178. These conditions stack with any
		// dynamic-filter condition on the same column: a dynamic like on [CRO_Cliente] plus a tf
		// equality both appear in the text.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV243Cro_otwwds_90_tfcro_cliente), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] like @lV243Cro_otwwds_90_tfcro_cliente)");
		}
		else
		{
			GXv_int252[177] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV244Cro_otwwds_91_tfcro_cliente_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_Cliente] = @AV244Cro_otwwds_91_tfcro_cliente_sel)");
		}
		else
		{
			GXv_int252[178] = 1;
		}
		// The tf pair for CRO_Patente uses slots 179 and 180. AV246 takes priority over AV245.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV245Cro_otwwds_92_tfcro_patente), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] like @lV245Cro_otwwds_92_tfcro_patente)");
		}
		else
		{
			GXv_int252[179] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV246Cro_otwwds_93_tfcro_patente_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_Patente] = @AV246Cro_otwwds_93_tfcro_patente_sel)");
		}
		else
		{
			GXv_int252[180] = 1;
		}
		// The tf pair for CRO_MarcaComp uses slots 181 and 182. AV248 takes priority over AV247.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV247Cro_otwwds_94_tfcro_marcacomp), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] like @lV247Cro_otwwds_94_tfcro_marcacomp)");
		}
		else
		{
			GXv_int252[181] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV248Cro_otwwds_95_tfcro_marcacomp_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_MarcaComp] = @AV248Cro_otwwds_95_tfcro_marcacomp_sel)");
		}
		else
		{
			GXv_int252[182] = 1;
		}
		// The tf pair for CRO_ModeloCod uses slots 183 and 184. AV250 takes priority over AV249.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV249Cro_otwwds_96_tfcro_modelocod), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] like @lV249Cro_otwwds_96_tfcro_modelocod)");
		}
		else
		{
			GXv_int252[183] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV250Cro_otwwds_97_tfcro_modelocod_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_ModeloCod] = @AV250Cro_otwwds_97_tfcro_modelocod_sel)");
		}
		else
		{
			GXv_int252[184] = 1;
		}
		// The tf pair for CRO_TotalREB uses slots 185 and 186, matched as text. AV252 takes
		// priority over AV251.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV251Cro_otwwds_98_tfcro_totalreb), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] like @lV251Cro_otwwds_98_tfcro_totalreb)");
		}
		else
		{
			GXv_int252[185] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV252Cro_otwwds_99_tfcro_totalreb_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREB] = @AV252Cro_otwwds_99_tfcro_totalreb_sel)");
		}
		else
		{
			GXv_int252[186] = 1;
		}
		// The tf pair for CRO_TotalREN uses slots 187 and 188. AV254 takes priority over AV253.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV253Cro_otwwds_100_tfcro_totalren), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] like @lV253Cro_otwwds_100_tfcro_totalren)");
		}
		else
		{
			GXv_int252[187] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV254Cro_otwwds_101_tfcro_totalren_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_TotalREN] = @AV254Cro_otwwds_101_tfcro_totalren_sel)");
		}
		else
		{
			GXv_int252[188] = 1;
		}
		// The tf pair for CRO_FolioInterno uses slots 189 and 190, the last tf string pair before
		// the numeric and date bounds.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV255Cro_otwwds_102_tfcro_foliointerno), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] like @lV255Cro_otwwds_102_tfcro_foliointerno)");
		}
		else
		{
			GXv_int252[189] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV256Cro_otwwds_103_tfcro_foliointerno_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_FolioInterno] = @AV256Cro_otwwds_103_tfcro_foliointerno_sel)");
		}
		else
		{
			GXv_int252[190] = 1;
		}
		// The tf bounds for CRO_Homologado use slots 191 and 192 as inclusive bounds, with 0
		// meaning unset for each end. A lower bound of 2 with an upper bound of 0 adds only ">=
		// 2", and a lower bound of 0 with an upper bound of 5 adds only "<= 5". The dynamic
		// operator codes play no part here.
		if ( ! ( (0==AV257Cro_otwwds_104_tfcro_homologado) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] >= @AV257Cro_otwwds_104_tfcro_homologado)");
		}
		else
		{
			GXv_int252[191] = 1;
		}
		// Because 0 means unset, an upper bound of 0 can never be applied, so "<= 0" is not
		// produced by this test.
		if ( ! ( (0==AV258Cro_otwwds_105_tfcro_homologado_to) ) )
		{
			AddWhere(sWhereString, "([CRO_Homologado] <= @AV258Cro_otwwds_105_tfcro_homologado_to)");
		}
		else
		{
			GXv_int252[192] = 1;
		}
		// The tf date bounds use slots 193 to 204. They come in from/to pairs for CRO_FechaDev,
		// CRO_FechaFact, CRO_FechaFactGar, CRO_FechaGdd, CRO_FechaOrden and CRO_CargaFecha, in
		// that order. Each end is inclusive and independent, and DateTime.MinValue leaves that end
		// open.
		if ( ! ( (DateTime.MinValue==AV259Cro_otwwds_106_tfcro_fechadev) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] >= @AV259Cro_otwwds_106_tfcro_fechadev)");
		}
		else
		{
			GXv_int252[193] = 1;
		}
		// The upper bound of the CRO_FechaDev tf range fills slot 194. If it is set and earlier
		// than the lower bound in slot 193, both conditions are added and the result is empty.
		if ( ! ( (DateTime.MinValue==AV260Cro_otwwds_107_tfcro_fechadev_to) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaDev] <= @AV260Cro_otwwds_107_tfcro_fechadev_to)");
		}
		else
		{
			GXv_int252[194] = 1;
		}
		// The tf bounds for CRO_FechaFact use slots 195 and 196.
		if ( ! ( (DateTime.MinValue==AV261Cro_otwwds_108_tfcro_fechafact) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] >= @AV261Cro_otwwds_108_tfcro_fechafact)");
		}
		else
		{
			GXv_int252[195] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV262Cro_otwwds_109_tfcro_fechafact_to) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFact] <= @AV262Cro_otwwds_109_tfcro_fechafact_to)");
		}
		else
		{
			GXv_int252[196] = 1;
		}
		// The tf bounds for CRO_FechaFactGar use slots 197 and 198.
		if ( ! ( (DateTime.MinValue==AV263Cro_otwwds_110_tfcro_fechafactgar) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV263Cro_otwwds_110_tfcro_fechafactgar)");
		}
		else
		{
			GXv_int252[197] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV264Cro_otwwds_111_tfcro_fechafactgar_to) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV264Cro_otwwds_111_tfcro_fechafactgar_to)");
		}
		else
		{
			GXv_int252[198] = 1;
		}
		// The tf bounds for CRO_FechaGdd use slots 199 and 200.
		if ( ! ( (DateTime.MinValue==AV265Cro_otwwds_112_tfcro_fechagdd) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV265Cro_otwwds_112_tfcro_fechagdd)");
		}
		else
		{
			GXv_int252[199] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV266Cro_otwwds_113_tfcro_fechagdd_to) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV266Cro_otwwds_113_tfcro_fechagdd_to)");
		}
		else
		{
			GXv_int252[200] = 1;
		}
		// The tf bounds for CRO_FechaOrden use slots 201 and 202.
		if ( ! ( (DateTime.MinValue==AV267Cro_otwwds_114_tfcro_fechaorden) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV267Cro_otwwds_114_tfcro_fechaorden)");
		}
		else
		{
			GXv_int252[201] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV268Cro_otwwds_115_tfcro_fechaorden_to) ) )
		{
			AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV268Cro_otwwds_115_tfcro_fechaorden_to)");
		}
		else
		{
			GXv_int252[202] = 1;
		}
		// The tf bounds for CRO_CargaFecha use slots 203 and 204. They can overlap a dynamic range
		// on the same column, and then up to four comparisons on [CRO_CargaFecha] appear together.
		if ( ! ( (DateTime.MinValue==AV269Cro_otwwds_116_tfcro_cargafecha) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV269Cro_otwwds_116_tfcro_cargafecha)");
		}
		else
		{
			GXv_int252[203] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV270Cro_otwwds_117_tfcro_cargafecha_to) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV270Cro_otwwds_117_tfcro_cargafecha_to)");
		}
		else
		{
			GXv_int252[204] = 1;
		}
		// The tf pair for CRO_CargaHora uses slots 205 and 206, with the same _sel-first rule as
		// the other string columns.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV271Cro_otwwds_118_tfcro_cargahora), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] like @lV271Cro_otwwds_118_tfcro_cargahora)");
		}
		else
		{
			GXv_int252[205] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV272Cro_otwwds_119_tfcro_cargahora_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaHora] = @AV272Cro_otwwds_119_tfcro_cargahora_sel)");
		}
		else
		{
			GXv_int252[206] = 1;
		}
		// The tf pair for CRO_CargaUsuario uses slots 207 and 208. Slot 208 is the last index,
		// which is why the array was created with exactly 209 slots.
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV273Cro_otwwds_120_tfcro_cargausuario), "") != 0 ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV273Cro_otwwds_120_tfcro_cargausuario)");
		}
		else
		{
			GXv_int252[207] = 1;
		}
		if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV274Cro_otwwds_121_tfcro_cargausuario_sel), "") == 0 ) ) )
		{
			AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV274Cro_otwwds_121_tfcro_cargausuario_sel)");
		}
		else
		{
			GXv_int252[208] = 1;
		}
		// Concatenating the StringBuilder appends its current text. When no condition qualified,
		// this adds nothing and the command stays a plain SELECT ... FROM [TORVALIX].
		scmdbuf = scmdbuf + sWhereString;
		// This must be appended after the conditions, or the SQL would place WHERE text after
		// ORDER BY. It is added unconditionally, so every result is sorted by [CRO_CargaHora]
		// whatever the filters hold. Rows with equal CRO_CargaHora have no further sort key.
		scmdbuf = scmdbuf + " ORDER BY [CRO_CargaHora]";
		// Element 0 receives the complete command string: the SELECT, any conditions, then the
		// ORDER BY.
		GXv_Object253[0] = scmdbuf;
		// Element 1 receives the flag array itself. Its slot order matches the order in which the
		// conditions were tested.
		GXv_Object253[1] = GXv_int252;
		// A new result array and new locals are created on every call, so nothing carries over
		// between calls and calls with different inputs do not affect each other.
		return GXv_Object253 ;
	}

}

}
