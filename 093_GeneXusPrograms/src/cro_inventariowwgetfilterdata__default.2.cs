/*
 * Builds the SQL SELECT text for a read of the CRO_Inventario table that is filtered and ordered
 * by country, adding a WHERE condition only for filter inputs that carry a value. Three dynamic
 * filters are evaluated first, each made of a selector name, an operator code and one or two
 * values; the second and third run only when their enabled flags are true. A set of per-column
 * filters follows. Each possible condition owns a fixed slot in a 128-entry short array, and that
 * slot is set to 1 whenever its condition is left out of the text. The command text and the slot
 * array are returned together, so both must keep the same block order.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class cro_inventariowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished command string and element
		/// 1 is the short[] of skip marks. Parameters ending in 1, 2 and 3 drive the three dynamic
		/// filters, and the tf parameters drive the column filters. The values themselves never
		/// enter the text. Only @-named placeholders appear, so every value a produced clause
		/// references must be bound under exactly that placeholder name.
		/// </summary>
		protected Object[] conditional_P00B02(IGxContext context ,
		                                      string AV105Cro_inventariowwds_1_dynamicfiltersselector1 ,
		                                      short AV106Cro_inventariowwds_2_dynamicfiltersoperator1 ,
		                                      string AV107Cro_inventariowwds_3_tbcountry1 ,
		                                      int AV108Cro_inventariowwds_4_croinv_velranex1 ,
		                                      int AV109Cro_inventariowwds_5_croinv_mandante1 ,
		                                      int AV110Cro_inventariowwds_6_croinv_modulo1 ,
		                                      int AV111Cro_inventariowwds_7_croinv_ninv1 ,
		                                      int AV112Cro_inventariowwds_8_croinv_nc1 ,
		                                      string AV113Cro_inventariowwds_9_croinv_empresa1 ,
		                                      short AV114Cro_inventariowwds_10_croinv_homologado1 ,
		                                      string AV115Cro_inventariowwds_11_croinv_cargausuario1 ,
		                                      DateTime AV116Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
		                                      DateTime AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
		                                      DateTime AV118Cro_inventariowwds_14_croinv_cargafecha1 ,
		                                      DateTime AV119Cro_inventariowwds_15_croinv_cargafecha_to1 ,
		                                      string AV120Cro_inventariowwds_16_croinv_cargahora1 ,
		                                      bool AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ,
		                                      string AV122Cro_inventariowwds_18_dynamicfiltersselector2 ,
		                                      short AV123Cro_inventariowwds_19_dynamicfiltersoperator2 ,
		                                      string AV124Cro_inventariowwds_20_tbcountry2 ,
		                                      int AV125Cro_inventariowwds_21_croinv_velranex2 ,
		                                      int AV126Cro_inventariowwds_22_croinv_mandante2 ,
		                                      int AV127Cro_inventariowwds_23_croinv_modulo2 ,
		                                      int AV128Cro_inventariowwds_24_croinv_ninv2 ,
		                                      int AV129Cro_inventariowwds_25_croinv_nc2 ,
		                                      string AV130Cro_inventariowwds_26_croinv_empresa2 ,
		                                      short AV131Cro_inventariowwds_27_croinv_homologado2 ,
		                                      string AV132Cro_inventariowwds_28_croinv_cargausuario2 ,
		                                      DateTime AV133Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
		                                      DateTime AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
		                                      DateTime AV135Cro_inventariowwds_31_croinv_cargafecha2 ,
		                                      DateTime AV136Cro_inventariowwds_32_croinv_cargafecha_to2 ,
		                                      string AV137Cro_inventariowwds_33_croinv_cargahora2 ,
		                                      bool AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ,
		                                      string AV139Cro_inventariowwds_35_dynamicfiltersselector3 ,
		                                      short AV140Cro_inventariowwds_36_dynamicfiltersoperator3 ,
		                                      string AV141Cro_inventariowwds_37_tbcountry3 ,
		                                      int AV142Cro_inventariowwds_38_croinv_velranex3 ,
		                                      int AV143Cro_inventariowwds_39_croinv_mandante3 ,
		                                      int AV144Cro_inventariowwds_40_croinv_modulo3 ,
		                                      int AV145Cro_inventariowwds_41_croinv_ninv3 ,
		                                      int AV146Cro_inventariowwds_42_croinv_nc3 ,
		                                      string AV147Cro_inventariowwds_43_croinv_empresa3 ,
		                                      short AV148Cro_inventariowwds_44_croinv_homologado3 ,
		                                      string AV149Cro_inventariowwds_45_croinv_cargausuario3 ,
		                                      DateTime AV150Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
		                                      DateTime AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
		                                      DateTime AV152Cro_inventariowwds_48_croinv_cargafecha3 ,
		                                      DateTime AV153Cro_inventariowwds_49_croinv_cargafecha_to3 ,
		                                      string AV154Cro_inventariowwds_50_croinv_cargahora3 ,
		                                      string AV156Cro_inventariowwds_52_tftbcountry_sel ,
		                                      string AV155Cro_inventariowwds_51_tftbcountry ,
		                                      int AV157Cro_inventariowwds_53_tfcroinv_velranex ,
		                                      int AV158Cro_inventariowwds_54_tfcroinv_velranex_to ,
		                                      int AV159Cro_inventariowwds_55_tfcroinv_mandante ,
		                                      int AV160Cro_inventariowwds_56_tfcroinv_mandante_to ,
		                                      int AV161Cro_inventariowwds_57_tfcroinv_modulo ,
		                                      int AV162Cro_inventariowwds_58_tfcroinv_modulo_to ,
		                                      int AV163Cro_inventariowwds_59_tfcroinv_ninv ,
		                                      int AV164Cro_inventariowwds_60_tfcroinv_ninv_to ,
		                                      string AV166Cro_inventariowwds_62_tfcroinv_empresa_sel ,
		                                      string AV165Cro_inventariowwds_61_tfcroinv_empresa ,
		                                      short AV167Cro_inventariowwds_63_tfcroinv_homologado ,
		                                      short AV168Cro_inventariowwds_64_tfcroinv_homologado_to ,
		                                      string AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
		                                      string AV169Cro_inventariowwds_65_tfcroinv_cargausuario ,
		                                      DateTime AV171Cro_inventariowwds_67_tfcroinv_cargafecha ,
		                                      DateTime AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
		                                      string AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
		                                      string AV173Cro_inventariowwds_69_tfcroinv_cargahora ,
		                                      string A1tbCountry ,
		                                      int A1071CROINV_VELRANEX ,
		                                      int A1035CROINV_Mandante ,
		                                      int A1036CROINV_Modulo ,
		                                      int A1037CROINV_NINV ,
		                                      int A1038CROINV_NC ,
		                                      string A1072CROINV_Empresa ,
		                                      short A1070CROINV_Homologado ,
		                                      string A1067CROINV_CargaUsuario ,
		                                      DateTime A1066CROINV_FechaRecepSocio ,
		                                      DateTime A1068CROINV_CargaFecha ,
		                                      string A1069CROINV_CargaHora )
		{
			// Holds only what the AddWhere calls below append. It starts empty, so a call where
			// every filter is unset or unmatched produces the bare SELECT with no conditions at
			// all.
			StringBuilder sWhereString = new StringBuilder();
			// Built up in two steps: the fixed SELECT and FROM first, then the collected
			// conditions and the ORDER BY at the very end.
			String scmdbuf;
			// One slot per possible condition, in the exact order the blocks run. A new short[]
			// starts as all zeros, so a slot still 0 at the end means its condition is in the
			// text, and 1 means it is not. Slots 0-35 belong to dynamic filter 1, 36-71 to filter
			// 2, 72-107 to filter 3 and 108-127 to the column filters. Inserting, removing or
			// reordering any block shifts every later index.
			short[] GXv_int232 = new short[128];
			// Pair handed back to the caller, holding the command text first and the skip-mark
			// array second. Both are filled only after every block has run.
			Object[] GXv_Object233 = new Object[2];
			// The order of the select list matters to any code that reads rows by position.
			// tbCountry is column 0, CargaHora column 1 and VELRANEX column 11, which is not the
			// order the filters test them. Conditions are appended to this text later.
			scmdbuf = "SELECT [tbCountry], [CROINV_CargaHora], [CROINV_CargaFecha], [CROINV_FechaRecepSocio], [CROINV_CargaUsuario], [CROINV_Homologado], [CROINV_Empresa], [CROINV_NC], [CROINV_NINV], [CROINV_Modulo], [CROINV_Mandante], [CROINV_VELRANEX] FROM [CRO_Inventario]";
			// Dynamic filter 1 has no enabled flag, so it is always evaluated. For text fields,
			// operator 0 uses the bound value as the entire LIKE pattern. A value counts as set
			// only if something remains after trailing spaces are trimmed. For example, "   "
			// trims to empty, adds no condition and marks slot 0.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1))) ) )
			{
				// The placeholder uses the lV-prefixed name, not the AV-prefixed one. The pattern
				// bound for this LIKE is therefore a separate parameter from the raw filter value,
				// and the caller must supply it under this exact name.
				AddWhere(sWhereString, "([tbCountry] like @lV107Cro_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// The mark is written only on the else branch. A different selector, another
				// operator code or a blank value all leave the same 1 in slot 0, and the caller
				// cannot tell these cases apart from the array.
				GXv_int232[0] = 1;
			}
			// Operator 1 on a text field puts '%' in front of the bound pattern inside the SQL, so
			// the match may begin after any leading text. It references the same lV parameter as
			// slot 0. Because the operator cannot be both 0 and 1, at most one of the pair uses
			// it.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV107Cro_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Trace with selector TBCOUNTRY, operator 0 and a non-blank value: slot 0 stays 0
				// and slot 1 becomes 1. With operator 1 the marks swap, with slot 0 set to 1 and
				// slot 1 left at 0.
				GXv_int232[1] = 1;
			}
			// Numeric selectors use operator 0 for "<", 1 for "=" and 2 for ">". A value of 0
			// means "not set" and adds no clause, so rows cannot be narrowed to VELRANEX = 0 or below 0
			// through this filter. The same zero rule holds for every int and short filter below.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
			{
				// Numeric placeholders use the AV name directly, so the value is compared exactly
				// as given, with no pattern step. The comparison is strict, which means a stored
				// value equal to the bound value is excluded.
				AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV108Cro_inventariowwds_4_croinv_velranex1)");
			}
			else
			{
				// Trace with selector CROINV_VELRANEX, operator 1 and value 7: this block marks
				// slot 2, the next adds "= @AV108..." and leaves slot 3 at 0, and the one after
				// marks slot 4. The marks over slots 2-4 read 1, 0, 1.
				GXv_int232[2] = 1;
			}
			// Only one of the three VELRANEX blocks can match, since each tests a different operator
			// value. The other two always mark their slots.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV108Cro_inventariowwds_4_croinv_velranex1)");
			}
			else
			{
				GXv_int232[3] = 1;
			}
			// No numeric block tests operator 3. With selector CROINV_VELRANEX and operator 3, all
			// of slots 2-4 are marked and no VELRANEX condition is added, so the rows are not
			// narrowed on that field.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV108Cro_inventariowwds_4_croinv_velranex1)");
			}
			else
			{
				// Slot 4 closes the VELRANEX group. A negative value passes the non-zero test, so,
				// for example, "> -5" is added as written.
				GXv_int232[4] = 1;
			}
			// Same three-way comparison pattern as VELRANEX, applied to CROINV_Mandante.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] < @AV109Cro_inventariowwds_5_croinv_mandante1)");
			}
			else
			{
				// Mandante uses slots 5-7 in the order <, =, >. Slot 5 is marked for any selector
				// other than CROINV_MANDANTE.
				GXv_int232[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] = @AV109Cro_inventariowwds_5_croinv_mandante1)");
			}
			else
			{
				GXv_int232[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] > @AV109Cro_inventariowwds_5_croinv_mandante1)");
			}
			else
			{
				GXv_int232[7] = 1;
			}
			// Modulo repeats the same three-way comparison in slots 8-10, using the AV110
			// parameter for all three operators.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] < @AV110Cro_inventariowwds_6_croinv_modulo1)");
			}
			else
			{
				GXv_int232[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] = @AV110Cro_inventariowwds_6_croinv_modulo1)");
			}
			else
			{
				GXv_int232[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] > @AV110Cro_inventariowwds_6_croinv_modulo1)");
			}
			else
			{
				GXv_int232[10] = 1;
			}
			// NINV repeats the three-way comparison in slots 11-13. Value 0 adds nothing, so a row
			// with NINV exactly 0 cannot be singled out here.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] < @AV111Cro_inventariowwds_7_croinv_ninv1)");
			}
			else
			{
				GXv_int232[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] = @AV111Cro_inventariowwds_7_croinv_ninv1)");
			}
			else
			{
				GXv_int232[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] > @AV111Cro_inventariowwds_7_croinv_ninv1)");
			}
			else
			{
				GXv_int232[13] = 1;
			}
			// NC has slots 14-16 and, within this method, can be filtered only through the dynamic
			// filters. The column filters near the end have no NC entry.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] < @AV112Cro_inventariowwds_8_croinv_nc1)");
			}
			else
			{
				GXv_int232[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] = @AV112Cro_inventariowwds_8_croinv_nc1)");
			}
			else
			{
				GXv_int232[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] > @AV112Cro_inventariowwds_8_croinv_nc1)");
			}
			else
			{
				GXv_int232[16] = 1;
			}
			// Empresa is a text field with two LIKE forms in slots 17-18. Operator codes 2 and 3
			// have no Empresa block, so choosing them marks both slots and adds nothing.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1))) ) )
			{
				// Starts-with style: the bound lV113 value is the whole pattern. Any wildcards it
				// holds come from the binding, not from this text.
				AddWhere(sWhereString, "([CROINV_Empresa] like @lV113Cro_inventariowwds_9_croinv_empresa1)");
			}
			else
			{
				GXv_int232[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1))) ) )
			{
				// '%' is joined to the bound value by SQL string concatenation, so the database
				// builds the final pattern at run time.
				AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV113Cro_inventariowwds_9_croinv_empresa1)");
			}
			else
			{
				GXv_int232[18] = 1;
			}
			// Homologado is a short and uses the numeric codes in slots 19-21. The value is
			// compared with the same <, =, > operators as the int fields.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] < @AV114Cro_inventariowwds_10_croinv_homologado1)");
			}
			else
			{
				GXv_int232[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] = @AV114Cro_inventariowwds_10_croinv_homologado1)");
			}
			else
			{
				GXv_int232[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] > @AV114Cro_inventariowwds_10_croinv_homologado1)");
			}
			else
			{
				GXv_int232[21] = 1;
			}
			// CargaUsuario uses the two text forms in slots 22-23. A value of only spaces counts
			// as unset after the right trim.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
			}
			else
			{
				GXv_int232[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
			}
			else
			{
				GXv_int232[23] = 1;
			}
			// FechaRecepSocio gets five slots, 24-28: codes 0, 1 and 2 give <, = and >, and code 3
			// gives a range. DateTime.MinValue plays the role that 0 plays for numbers and marks
			// the date as unset.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int232[24] = 1;
			}
			// An equality test on a date matches only stored values exactly equal to the bound
			// value. Any time part in the column therefore affects which rows match.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int232[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int232[26] = 1;
			}
			// Operator 3 is an inclusive range. This block supplies the lower end, >=, from the
			// first date value.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int232[27] = 1;
			}
			// The upper end uses the separate _to value and is tested on its own. Operator 3 with
			// only the from date set adds just the >= condition and marks slot 28. With only the
			// to date set, slot 27 is marked and only <= is added. With both at MinValue, nothing
			// is added.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1)");
			}
			else
			{
				GXv_int232[28] = 1;
			}
			// CargaFecha follows the same five-slot date scheme in slots 29-33, with the from
			// value in AV118 and the to value in AV119.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int232[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int232[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int232[31] = 1;
			}
			// Range lower end for CargaFecha under operator 3. It is inclusive, so a row dated
			// exactly on the from value is kept.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int232[32] = 1;
			}
			// Range upper end for CargaFecha. If the to value is earlier than the from value, the
			// two conditions together select nothing rather than raising an error.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV119Cro_inventariowwds_15_croinv_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV119Cro_inventariowwds_15_croinv_cargafecha_to1)");
			}
			else
			{
				GXv_int232[33] = 1;
			}
			// CargaHora is handled as text and matched with LIKE, not as a time comparison. Slots
			// 34-35 are the last of dynamic filter 1.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like @lV120Cro_inventariowwds_16_croinv_cargahora1)");
			}
			else
			{
				GXv_int232[34] = 1;
			}
			// Slot 35 ends filter 1's group of 36 slots. Filter 2's first slot, 36, follows
			// directly.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV120Cro_inventariowwds_16_croinv_cargahora1)");
			}
			else
			{
				GXv_int232[35] = 1;
			}
			// Dynamic filter 2 begins. Every one of its blocks tests the enabled flag first, so
			// when the flag is false all 36 slots 36-71 are marked, whatever selector, operator or
			// values remain.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2))) ) )
			{
				// Filter 2 has its own placeholder names, such as lV124. Filters 1 and 2 can
				// therefore both pick tbCountry, with two separately bound patterns.
				AddWhere(sWhereString, "([tbCountry] like @lV124Cro_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int232[36] = 1;
			}
			// A filter-2 block sits at its filter-1 counterpart's index plus 36. For example, the
			// tbCountry '%' form is slot 1 in filter 1 and slot 37 here.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV124Cro_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int232[37] = 1;
			}
			// VELRANEX under filter 2 uses the same <, =, > codes in slots 38-40 and the AV125
			// parameter.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV125Cro_inventariowwds_21_croinv_velranex2)");
			}
			else
			{
				GXv_int232[38] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV125Cro_inventariowwds_21_croinv_velranex2)");
			}
			else
			{
				GXv_int232[39] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV125Cro_inventariowwds_21_croinv_velranex2)");
			}
			else
			{
				GXv_int232[40] = 1;
			}
			// Mandante under filter 2 occupies slots 41-43. Its conditions compare against AV126.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] < @AV126Cro_inventariowwds_22_croinv_mandante2)");
			}
			else
			{
				GXv_int232[41] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] = @AV126Cro_inventariowwds_22_croinv_mandante2)");
			}
			else
			{
				GXv_int232[42] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] > @AV126Cro_inventariowwds_22_croinv_mandante2)");
			}
			else
			{
				GXv_int232[43] = 1;
			}
			// Modulo under filter 2 occupies slots 44-46 and compares against AV127.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] < @AV127Cro_inventariowwds_23_croinv_modulo2)");
			}
			else
			{
				GXv_int232[44] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] = @AV127Cro_inventariowwds_23_croinv_modulo2)");
			}
			else
			{
				GXv_int232[45] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] > @AV127Cro_inventariowwds_23_croinv_modulo2)");
			}
			else
			{
				GXv_int232[46] = 1;
			}
			// NINV under filter 2 occupies slots 47-49 and compares against AV128.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] < @AV128Cro_inventariowwds_24_croinv_ninv2)");
			}
			else
			{
				GXv_int232[47] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] = @AV128Cro_inventariowwds_24_croinv_ninv2)");
			}
			else
			{
				GXv_int232[48] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] > @AV128Cro_inventariowwds_24_croinv_ninv2)");
			}
			else
			{
				GXv_int232[49] = 1;
			}
			// NC under filter 2 occupies slots 50-52 and compares against AV129.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] < @AV129Cro_inventariowwds_25_croinv_nc2)");
			}
			else
			{
				GXv_int232[50] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] = @AV129Cro_inventariowwds_25_croinv_nc2)");
			}
			else
			{
				GXv_int232[51] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] > @AV129Cro_inventariowwds_25_croinv_nc2)");
			}
			else
			{
				GXv_int232[52] = 1;
			}
			// Empresa under filter 2 has two LIKE forms in slots 53-54. Operators other than 0 and
			// 1 mark both.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2))) ) )
			{
				AddWhere(sWhereString, "([CROINV_Empresa] like @lV130Cro_inventariowwds_26_croinv_empresa2)");
			}
			else
			{
				GXv_int232[53] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2))) ) )
			{
				AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV130Cro_inventariowwds_26_croinv_empresa2)");
			}
			else
			{
				GXv_int232[54] = 1;
			}
			// Homologado under filter 2 occupies slots 55-57 and compares against the short AV131.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] < @AV131Cro_inventariowwds_27_croinv_homologado2)");
			}
			else
			{
				GXv_int232[55] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] = @AV131Cro_inventariowwds_27_croinv_homologado2)");
			}
			else
			{
				GXv_int232[56] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] > @AV131Cro_inventariowwds_27_croinv_homologado2)");
			}
			else
			{
				GXv_int232[57] = 1;
			}
			// CargaUsuario under filter 2 has two LIKE forms in slots 58-59, bound through lV132.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
			}
			else
			{
				GXv_int232[58] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
			}
			else
			{
				GXv_int232[59] = 1;
			}
			// FechaRecepSocio under filter 2 has five slots, 60-64. The from value is AV133 and
			// the to value is AV134.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int232[60] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int232[61] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int232[62] = 1;
			}
			// Operator 3 lower end for filter 2's reception date. It is tested on its own,
			// independently of the to value.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int232[63] = 1;
			}
			// Operator 3 upper end for filter 2's reception date. Slot 64 is marked whenever AV134
			// is MinValue, even when the lower end was added.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2)");
			}
			else
			{
				GXv_int232[64] = 1;
			}
			// CargaFecha under filter 2 has five slots, 65-69, following the same date code
			// scheme.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int232[65] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int232[66] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int232[67] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int232[68] = 1;
			}
			// Upper end of filter 2's CargaFecha range. Together with slot 68 it yields from <=
			// CargaFecha <= to when both dates are set.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV136Cro_inventariowwds_32_croinv_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV136Cro_inventariowwds_32_croinv_cargafecha_to2)");
			}
			else
			{
				GXv_int232[69] = 1;
			}
			// CargaHora under filter 2 has slots 70-71, the last of filter 2.
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like @lV137Cro_inventariowwds_33_croinv_cargahora2)");
			}
			else
			{
				GXv_int232[70] = 1;
			}
			if ( ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV137Cro_inventariowwds_33_croinv_cargahora2)");
			}
			else
			{
				GXv_int232[71] = 1;
			}
			// The third dynamic filter is gated by its own enabled flag and mirrors the first,
			// offset by 72 slots. Clauses from all three filters, and from the column filters, are
			// ANDed through AddWhere. Two filters on the same field therefore narrow together; for
			// example, VELRANEX > 10 in one and VELRANEX < 20 in another keeps 11 to 19.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3))) ) )
			{
				// Filter 3's first slot, 72. Every filter-3 block also requires the third enabled
				// flag, so turning it off marks slots 72-107 at once.
				AddWhere(sWhereString, "([tbCountry] like @lV141Cro_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int232[72] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV141Cro_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int232[73] = 1;
			}
			// VELRANEX under filter 3 occupies slots 74-76, following the <, =, > order.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV142Cro_inventariowwds_38_croinv_velranex3)");
			}
			else
			{
				GXv_int232[74] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV142Cro_inventariowwds_38_croinv_velranex3)");
			}
			else
			{
				GXv_int232[75] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV142Cro_inventariowwds_38_croinv_velranex3)");
			}
			else
			{
				GXv_int232[76] = 1;
			}
			// Mandante under filter 3 occupies slots 77-79.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] < @AV143Cro_inventariowwds_39_croinv_mandante3)");
			}
			else
			{
				GXv_int232[77] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] = @AV143Cro_inventariowwds_39_croinv_mandante3)");
			}
			else
			{
				GXv_int232[78] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] > @AV143Cro_inventariowwds_39_croinv_mandante3)");
			}
			else
			{
				GXv_int232[79] = 1;
			}
			// Modulo under filter 3 occupies slots 80-82.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] < @AV144Cro_inventariowwds_40_croinv_modulo3)");
			}
			else
			{
				GXv_int232[80] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] = @AV144Cro_inventariowwds_40_croinv_modulo3)");
			}
			else
			{
				GXv_int232[81] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] > @AV144Cro_inventariowwds_40_croinv_modulo3)");
			}
			else
			{
				GXv_int232[82] = 1;
			}
			// NINV under filter 3 occupies slots 83-85.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] < @AV145Cro_inventariowwds_41_croinv_ninv3)");
			}
			else
			{
				GXv_int232[83] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] = @AV145Cro_inventariowwds_41_croinv_ninv3)");
			}
			else
			{
				GXv_int232[84] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] > @AV145Cro_inventariowwds_41_croinv_ninv3)");
			}
			else
			{
				GXv_int232[85] = 1;
			}
			// NC under filter 3 occupies slots 86-88.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] < @AV146Cro_inventariowwds_42_croinv_nc3)");
			}
			else
			{
				GXv_int232[86] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] = @AV146Cro_inventariowwds_42_croinv_nc3)");
			}
			else
			{
				GXv_int232[87] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
			{
				AddWhere(sWhereString, "([CROINV_NC] > @AV146Cro_inventariowwds_42_croinv_nc3)");
			}
			else
			{
				GXv_int232[88] = 1;
			}
			// Empresa under filter 3 has slots 89-90 for its two LIKE forms.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3))) ) )
			{
				AddWhere(sWhereString, "([CROINV_Empresa] like @lV147Cro_inventariowwds_43_croinv_empresa3)");
			}
			else
			{
				GXv_int232[89] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3))) ) )
			{
				AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV147Cro_inventariowwds_43_croinv_empresa3)");
			}
			else
			{
				GXv_int232[90] = 1;
			}
			// Homologado under filter 3 occupies slots 91-93.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] < @AV148Cro_inventariowwds_44_croinv_homologado3)");
			}
			else
			{
				GXv_int232[91] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] = @AV148Cro_inventariowwds_44_croinv_homologado3)");
			}
			else
			{
				GXv_int232[92] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] > @AV148Cro_inventariowwds_44_croinv_homologado3)");
			}
			else
			{
				GXv_int232[93] = 1;
			}
			// CargaUsuario under filter 3 has slots 94-95.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
			}
			else
			{
				GXv_int232[94] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
			}
			else
			{
				GXv_int232[95] = 1;
			}
			// FechaRecepSocio under filter 3 has five slots, 96-100. From is AV150 and to is
			// AV151.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int232[96] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int232[97] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int232[98] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int232[99] = 1;
			}
			// Upper end of filter 3's reception-date range, which is independent of the lower-end
			// block just above it.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3) ) )
			{
				AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3)");
			}
			else
			{
				GXv_int232[100] = 1;
			}
			// CargaFecha under filter 3 has five slots, 101-105. From is AV152 and to is AV153.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int232[101] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int232[102] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int232[103] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int232[104] = 1;
			}
			// Upper end of filter 3's CargaFecha range, slot 105.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV153Cro_inventariowwds_49_croinv_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV153Cro_inventariowwds_49_croinv_cargafecha_to3)");
			}
			else
			{
				GXv_int232[105] = 1;
			}
			// CargaHora under filter 3 has slots 106-107, which close the dynamic-filter region.
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like @lV154Cro_inventariowwds_50_croinv_cargahora3)");
			}
			else
			{
				GXv_int232[106] = 1;
			}
			if ( ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV154Cro_inventariowwds_50_croinv_cargahora3)");
			}
			else
			{
				GXv_int232[107] = 1;
			}
			// Column filter on tbCountry. The free-text LIKE applies only while the _sel value is
			// blank. For example, with _sel blank and text "abc", the LIKE is added, slot 108
			// stays 0 and slot 109 becomes 1.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Cro_inventariowwds_51_tftbcountry)))) )
			{
				// Binds through lV155, a pattern parameter separate from the AV155 text, in the
				// same way as the dynamic filters' LIKE placeholders.
				AddWhere(sWhereString, "([tbCountry] like @lV155Cro_inventariowwds_51_tftbcountry)");
			}
			else
			{
				GXv_int232[108] = 1;
			}
			// A non-blank _sel takes precedence and becomes an exact equality. Slot 108 is then
			// marked even if the free text is also filled. If both are blank, slots 108 and 109
			// are both marked.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel))) )
			{
				// Equality uses the AV name directly, so the selected value must match the stored
				// country text exactly, with no wildcard step.
				AddWhere(sWhereString, "([tbCountry] = @AV156Cro_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int232[109] = 1;
			}
			// Column ranges are inclusive. Each end is tested alone and a 0 end counts as unset.
			// For example, from 5 with to 0 keeps VELRANEX >= 5 with no upper limit, and a lower bound
			// of 0 cannot be requested.
			if ( ! (0==AV157Cro_inventariowwds_53_tfcroinv_velranex) )
			{
				// The lower end of the column range for VELRANEX fills slot 110. It stays 0 only
				// when a non-zero from value was given.
				AddWhere(sWhereString, "([CROINV_VELRANEX] >= @AV157Cro_inventariowwds_53_tfcroinv_velranex)");
			}
			else
			{
				GXv_int232[110] = 1;
			}
			// Upper end of the VELRANEX column range. A value below the lower end yields no rows rather
			// than an error.
			if ( ! (0==AV158Cro_inventariowwds_54_tfcroinv_velranex_to) )
			{
				AddWhere(sWhereString, "([CROINV_VELRANEX] <= @AV158Cro_inventariowwds_54_tfcroinv_velranex_to)");
			}
			else
			{
				GXv_int232[111] = 1;
			}
			// The Mandante column range uses slots 112-113, with each end tested on its own as for
			// VELRANEX.
			if ( ! (0==AV159Cro_inventariowwds_55_tfcroinv_mandante) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] >= @AV159Cro_inventariowwds_55_tfcroinv_mandante)");
			}
			else
			{
				GXv_int232[112] = 1;
			}
			// The Mandante upper end is inclusive. Setting from and to to the same non-zero number
			// keeps only rows with exactly that value.
			if ( ! (0==AV160Cro_inventariowwds_56_tfcroinv_mandante_to) )
			{
				AddWhere(sWhereString, "([CROINV_Mandante] <= @AV160Cro_inventariowwds_56_tfcroinv_mandante_to)");
			}
			else
			{
				GXv_int232[113] = 1;
			}
			// The Modulo column range uses slots 114-115.
			if ( ! (0==AV161Cro_inventariowwds_57_tfcroinv_modulo) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] >= @AV161Cro_inventariowwds_57_tfcroinv_modulo)");
			}
			else
			{
				GXv_int232[114] = 1;
			}
			if ( ! (0==AV162Cro_inventariowwds_58_tfcroinv_modulo_to) )
			{
				AddWhere(sWhereString, "([CROINV_Modulo] <= @AV162Cro_inventariowwds_58_tfcroinv_modulo_to)");
			}
			else
			{
				GXv_int232[115] = 1;
			}
			// The NINV column range uses slots 116-117.
			if ( ! (0==AV163Cro_inventariowwds_59_tfcroinv_ninv) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] >= @AV163Cro_inventariowwds_59_tfcroinv_ninv)");
			}
			else
			{
				GXv_int232[116] = 1;
			}
			if ( ! (0==AV164Cro_inventariowwds_60_tfcroinv_ninv_to) )
			{
				AddWhere(sWhereString, "([CROINV_NINV] <= @AV164Cro_inventariowwds_60_tfcroinv_ninv_to)");
			}
			else
			{
				GXv_int232[117] = 1;
			}
			// The Empresa column filter uses slots 118-119 with the same precedence as tbCountry:
			// a non-blank _sel suppresses the LIKE.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_inventariowwds_61_tfcroinv_empresa)))) )
			{
				AddWhere(sWhereString, "([CROINV_Empresa] like @lV165Cro_inventariowwds_61_tfcroinv_empresa)");
			}
			else
			{
				GXv_int232[118] = 1;
			}
			// An exact match on the selected company value, bound as AV166.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel))) )
			{
				AddWhere(sWhereString, "([CROINV_Empresa] = @AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)");
			}
			else
			{
				GXv_int232[119] = 1;
			}
			// The Homologado column range uses slots 120-121 and compares shorts with >= and <=.
			if ( ! (0==AV167Cro_inventariowwds_63_tfcroinv_homologado) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] >= @AV167Cro_inventariowwds_63_tfcroinv_homologado)");
			}
			else
			{
				GXv_int232[120] = 1;
			}
			if ( ! (0==AV168Cro_inventariowwds_64_tfcroinv_homologado_to) )
			{
				AddWhere(sWhereString, "([CROINV_Homologado] <= @AV168Cro_inventariowwds_64_tfcroinv_homologado_to)");
			}
			else
			{
				GXv_int232[121] = 1;
			}
			// The CargaUsuario column filter uses slots 122-123, with _sel taking precedence over
			// the free-text pattern.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_65_tfcroinv_cargausuario)))) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV169Cro_inventariowwds_65_tfcroinv_cargausuario)");
			}
			else
			{
				GXv_int232[122] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) )
			{
				AddWhere(sWhereString, "([CROINV_CargaUsuario] = @AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)");
			}
			else
			{
				GXv_int232[123] = 1;
			}
			// The CargaFecha column range uses slots 124-125, with MinValue meaning an unset end.
			// The conditions are added alongside any CargaFecha condition from the dynamic
			// filters, not in place of it.
			if ( ! (DateTime.MinValue==AV171Cro_inventariowwds_67_tfcroinv_cargafecha) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV171Cro_inventariowwds_67_tfcroinv_cargafecha)");
			}
			else
			{
				GXv_int232[124] = 1;
			}
			// Inclusive upper date. From and to set to the same value keep rows whose CargaFecha
			// equals that value.
			if ( ! (DateTime.MinValue==AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to)");
			}
			else
			{
				GXv_int232[125] = 1;
			}
			// The CargaHora column filter uses slots 126-127, the final two. The array length of
			// 128 fits exactly, so any added block needs a larger array.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_69_tfcroinv_cargahora)))) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] like @lV173Cro_inventariowwds_69_tfcroinv_cargahora)");
			}
			else
			{
				GXv_int232[126] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel))) )
			{
				AddWhere(sWhereString, "([CROINV_CargaHora] = @AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)");
			}
			else
			{
				// Last mark. Every index from 0 to 127 has now been either left at 0 by an added
				// condition or set to 1.
				GXv_int232[127] = 1;
			}
			// The conditions go in only after all 128 blocks have run. If none fired, the builder
			// is empty and the query reads the whole table.
			scmdbuf += sWhereString;
			// ORDER BY must follow the WHERE text, so it is appended last. Rows come back sorted
			// by tbCountry, and no further sort key is given for ties.
			scmdbuf += " ORDER BY [tbCountry]";
			// Element 0 is the complete command text, including any conditions and the ordering.
			GXv_Object233[0] = scmdbuf;
			// Element 1 lets the caller see which placeholders appear in the text, because each 0
			// slot corresponds to one condition that was added.
			GXv_Object233[1] = GXv_int232;
			// The caller receives both parts together. Using one without the other loses the link
			// between the text and its parameters.
			return GXv_Object233 ;
		}

	}

}
