/*
 * Builds the SQL text for a filtered read of the CRO_Inventario table. The statement is a fixed
 * SELECT of twelve columns, then a WHERE part assembled from whichever filters carry a value, then
 * an ordering by CROINV_CargaHora. Three selector-driven filter rows (the second and third each
 * switched on by its own flag) and a set of per-column filters each turn into zero or more
 * parameterised conditions. Alongside the text, the method fills a 128-slot short array in which a
 * slot set to 1 means its condition was left out. Nothing is kept between calls, and every call
 * starts from fresh locals.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public partial class cro_inventariowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes the state of three filter rows and of the per-column filters, and returns a
		/// two-element array. Element 0 is the complete SELECT text and element 1 is the 128-slot
		/// array of skipped conditions. The first row has no enabled flag and is always evaluated;
		/// rows two and three are evaluated only when their flag is true. A row adds at most one
		/// condition per call, because its selector names one field and each operator has its own
		/// block. The exception is a date range under operator 3, which can add two. With every
		/// filter empty, the result is the bare SELECT plus ORDER BY.
		/// </summary>
		protected object[] conditional_P00B05( IGxContext context, string AV105Cro_inventariowwds_1_dynamicfiltersselector1 ,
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
			// Collects the WHERE conditions. Each accepted condition goes through AddWhere into
			// this buffer, and the buffer's text is appended after the FROM clause once every
			// filter has been checked. The order of the if-blocks below is therefore the order of
			// the conditions in the final SQL.
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString;
			// Holds one slot per possible condition, 128 in total. Slots 0-35 belong to the first
			// filter row, 36-71 to the second, 72-107 to the third and 108-127 to the per-column
			// filters. A new short array starts at 0, so a slot that stays 0 marks a condition
			// that was added, and each else branch sets its own slot to 1. Slot numbers follow the
			// order of the blocks, so inserting a condition without shifting the later indices
			// would mislabel every slot after it.
			short[] GXv_int1=new short[128];
			// Return pair: index 0 receives the finished SQL string and index 1 the slot array,
			// both filled only at the very end of the method.
			Object[] GXv_Object2 = new Object[2];
			// The SELECT list and FROM clause are the same on every call. Everything that varies,
			// meaning the conditions and the sort, is appended to this string afterwards, so the
			// column list itself never depends on the filters.
			sSelectString = "SELECT [CROINV_CargaHora], [CROINV_CargaFecha], [CROINV_FechaRecepSocio], [CROINV_CargaUsuario], [CROINV_Homologado], [CROINV_Empresa], [CROINV_NC], [CROINV_NINV], [CROINV_Modulo], [CROINV_Mandante], [CROINV_VELRANEX], [tbCountry] FROM [CRO_Inventario]";
			// First filter row, text field tbCountry, operator 0. A value counts as given only
			// when it is non-null and still non-empty after RTrim, so a value of three spaces adds
			// no condition. The LIKE uses the @lV107 placeholder as the whole pattern, with
			// nothing added around it in the SQL.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV107Cro_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever the operator-0 tbCountry condition is not added. That
				// happens for any of three reasons: a different selector, a different operator, or
				// a blank value. The slot does not tell which of the three applied.
				GXv_int1[0] = 1;
			}
			// Operator 1 on a text field puts a literal '%' before the parameter inside the SQL,
			// so the column may have any text in front of the parameter's content. For example,
			// with the parameter holding 'AR', the pattern compared is '%' followed by 'AR'. Text
			// fields have blocks only for operators 0 and 1, so any other operator value adds
			// nothing for them.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV107Cro_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 pairs with slot 0. For a tbCountry selector with a non-blank value,
				// exactly one of the two stays 0; otherwise both become 1.
				GXv_int1[1] = 1;
			}
			// Numeric fields map operator 0 to <, 1 to = and 2 to >. Example: operator 2 with
			// value 5 keeps rows with CROINV_VELRANEX above 5. Operator 3 has no numeric branch, so it
			// filters nothing for these fields.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] < @AV108Cro_inventariowwds_4_croinv_velranex1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// The value 0 doubles as "no value" for every numeric field in the rows. So a row
			// asking for "= 0" or "< 0" adds no condition at all and its slot is set to 1. The
			// same zero test guards each of the three operator blocks.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] = @AV108Cro_inventariowwds_4_croinv_velranex1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Each operator has its own if-block rather than an else-if chain. For a given
			// selector, the non-matching operators all fall to their else branches and set their
			// slots. Example: with selector CROINV_VELRANEX, operator 2 and value 5, slots 2 and 3
			// become 1, slot 4 stays 0, and one "> 5" condition is added.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] > @AV108Cro_inventariowwds_4_croinv_velranex1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// CROINV_Mandante follows the same three-way numeric pattern, using slots 5 to 7 of
			// the first row. A selector naming any other field sets all three slots to 1.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] < @AV109Cro_inventariowwds_5_croinv_mandante1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] = @AV109Cro_inventariowwds_5_croinv_mandante1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] > @AV109Cro_inventariowwds_5_croinv_mandante1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// CROINV_Modulo uses slots 8 to 10 with the same zero-means-unset rule. A value of 0
			// with a matching selector still leaves all three slots at 1.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] < @AV110Cro_inventariowwds_6_croinv_modulo1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] = @AV110Cro_inventariowwds_6_croinv_modulo1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] > @AV110Cro_inventariowwds_6_croinv_modulo1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// CROINV_NINV uses slots 11 to 13. The comparison is strict for operators 0 and 2, so
			// a bound equal to a row's value excludes that row.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] < @AV111Cro_inventariowwds_7_croinv_ninv1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] = @AV111Cro_inventariowwds_7_croinv_ninv1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] > @AV111Cro_inventariowwds_7_croinv_ninv1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// CROINV_NC uses slots 14 to 16. These filter rows are the only place in the method
			// where CROINV_NC can be filtered, because no per-column block exists for it further
			// down.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] < @AV112Cro_inventariowwds_8_croinv_nc1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] = @AV112Cro_inventariowwds_8_croinv_nc1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] > @AV112Cro_inventariowwds_8_croinv_nc1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// CROINV_Empresa is matched as text. Operator 0 uses the parameter as the full LIKE
			// pattern (slot 17), and operator 1 prefixes a '%' in the SQL (slot 18). A blank value
			// leaves both slots at 1.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like @lV113Cro_inventariowwds_9_croinv_empresa1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like '%' + @lV113Cro_inventariowwds_9_croinv_empresa1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// CROINV_Homologado arrives as a short but is handled like the int fields, with 0
			// meaning no value, so "= 0" cannot be requested here either. Example: operator 0 with
			// value 1 keeps rows whose CROINV_Homologado is below 1. This uses slots 19 to 21.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] < @AV114Cro_inventariowwds_10_croinv_homologado1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] = @AV114Cro_inventariowwds_10_croinv_homologado1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] > @AV114Cro_inventariowwds_10_croinv_homologado1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// CROINV_CargaUsuario uses the text pattern again, with slots 22 and 23.
			// Whitespace-only input is treated as blank because of the RTrim before the emptiness
			// test.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like '%' + @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Date fields use the numeric mapping plus operator 3 for a range. DateTime.MinValue
			// stands for an empty date, so a date row with no date set adds nothing. Operators 0
			// to 2 compare against the main date argument only; the _to argument is ignored for
			// them.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] < @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] = @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] > @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Operator 3 can produce two conditions from two separate arguments: a lower bound
			// (>=) from the field's main date and an upper bound (<=) from its _to date. Each side
			// is tested on its own. With only the lower date set, the range is open-ended above;
			// with neither set, slots 27 and 28 both become 1.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] >= @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Upper bound of the operator-3 range, also inclusive. A from and a to of the same
			// date therefore keep rows equal to that date. The bounds are not compared with each
			// other before being added.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] <= @AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// CROINV_CargaFecha repeats the five date conditions of CROINV_FechaRecepSocio in
			// slots 29 to 33, reading its own main and _to arguments.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] < @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] = @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] > @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// This is the lower side of the CROINV_CargaFecha range for operator 3. It shares the
			// main date argument with operators 0 to 2, so one value serves as either a comparison
			// point or a range start, depending on the operator.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV119Cro_inventariowwds_15_croinv_cargafecha_to1) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV119Cro_inventariowwds_15_croinv_cargafecha_to1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// CROINV_CargaHora is filtered as text, not as a time. Operators 0 and 1 are pattern
			// matches and no range exists for it. Slots 34 and 35 close the first row.
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV120Cro_inventariowwds_16_croinv_cargahora1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like '%' + @lV120Cro_inventariowwds_16_croinv_cargahora1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Second filter row. The field-by-field logic is the same, with every condition
			// additionally gated by the row's enabled flag. When the flag is false, all 36 slots
			// from 36 to 71 are set to 1 regardless of selector, operator or value.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV124Cro_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV124Cro_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// The second row binds its own arguments, so the same column can be constrained by
			// more than one row in a single call. All such conditions end up in the same WHERE
			// text in block order. Example: row one with CROINV_VELRANEX "> 5" and row two with
			// CROINV_VELRANEX "< 10" add two separate conditions.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] < @AV125Cro_inventariowwds_21_croinv_velranex2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] = @AV125Cro_inventariowwds_21_croinv_velranex2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] > @AV125Cro_inventariowwds_21_croinv_velranex2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Second-row CROINV_Mandante, slots 41 to 43. The same zero test applies, now after
			// the enabled flag, which is checked first in each condition.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] < @AV126Cro_inventariowwds_22_croinv_mandante2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] = @AV126Cro_inventariowwds_22_croinv_mandante2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] > @AV126Cro_inventariowwds_22_croinv_mandante2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] < @AV127Cro_inventariowwds_23_croinv_modulo2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] = @AV127Cro_inventariowwds_23_croinv_modulo2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] > @AV127Cro_inventariowwds_23_croinv_modulo2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] < @AV128Cro_inventariowwds_24_croinv_ninv2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] = @AV128Cro_inventariowwds_24_croinv_ninv2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] > @AV128Cro_inventariowwds_24_croinv_ninv2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] < @AV129Cro_inventariowwds_25_croinv_nc2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] = @AV129Cro_inventariowwds_25_croinv_nc2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] > @AV129Cro_inventariowwds_25_croinv_nc2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Second-row CROINV_Empresa text match, slots 53 and 54. The @lV130 placeholder here
			// is distinct from the first row's @lV113, so the two rows can search different text.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like @lV130Cro_inventariowwds_26_croinv_empresa2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like '%' + @lV130Cro_inventariowwds_26_croinv_empresa2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// Second-row CROINV_Homologado, slots 55 to 57. A short value of 0 still means unset,
			// so these slots become 1 even with the flag on.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] < @AV131Cro_inventariowwds_27_croinv_homologado2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] = @AV131Cro_inventariowwds_27_croinv_homologado2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] > @AV131Cro_inventariowwds_27_croinv_homologado2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like '%' + @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Second-row date conditions occupy slots 60 to 69. They follow the same from/to
			// handling as the first row, reading this row's fecharecepsocio and cargafecha
			// arguments and their _to counterparts.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] < @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] = @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] > @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] >= @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Range upper bound for the second row. It uses the second row's own _to argument, so
			// a range set in the first row does not leak into this one.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] <= @AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] < @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] = @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] > @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV136Cro_inventariowwds_32_croinv_cargafecha_to2) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV136Cro_inventariowwds_32_croinv_cargafecha_to2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Slots 70 and 71 end the second row; the block after this pair starts the third row
			// at slot 72.
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV137Cro_inventariowwds_33_croinv_cargahora2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like '%' + @lV137Cro_inventariowwds_33_croinv_cargahora2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Third filter row, gated by its own flag and evaluated independently of the second.
			// The third row applies even when the second row's flag is false. Its 36 slots run
			// from 72 to 107 in the same field order as the first two rows.
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV141Cro_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV141Cro_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Third-row numeric comparisons start with CROINV_VELRANEX at slots 74 to 76, using
			// this row's operator and value.
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] < @AV142Cro_inventariowwds_38_croinv_velranex3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] = @AV142Cro_inventariowwds_38_croinv_velranex3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] > @AV142Cro_inventariowwds_38_croinv_velranex3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] < @AV143Cro_inventariowwds_39_croinv_mandante3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] = @AV143Cro_inventariowwds_39_croinv_mandante3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] > @AV143Cro_inventariowwds_39_croinv_mandante3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] < @AV144Cro_inventariowwds_40_croinv_modulo3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] = @AV144Cro_inventariowwds_40_croinv_modulo3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] > @AV144Cro_inventariowwds_40_croinv_modulo3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] < @AV145Cro_inventariowwds_41_croinv_ninv3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] = @AV145Cro_inventariowwds_41_croinv_ninv3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] > @AV145Cro_inventariowwds_41_croinv_ninv3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] < @AV146Cro_inventariowwds_42_croinv_nc3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] = @AV146Cro_inventariowwds_42_croinv_nc3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_NC] > @AV146Cro_inventariowwds_42_croinv_nc3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Third-row CROINV_Empresa text match, slots 89 and 90. Operator 1 again prefixes '%'
			// in the SQL before the @lV147 placeholder.
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like @lV147Cro_inventariowwds_43_croinv_empresa3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like '%' + @lV147Cro_inventariowwds_43_croinv_empresa3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] < @AV148Cro_inventariowwds_44_croinv_homologado3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] = @AV148Cro_inventariowwds_44_croinv_homologado3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] > @AV148Cro_inventariowwds_44_croinv_homologado3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like '%' + @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// Third-row date conditions occupy slots 96 to 105. Operator 3 can add two conditions
			// here, each guarded separately by DateTime.MinValue.
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] < @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] = @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] > @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] >= @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// Third-row upper bound for CROINV_FechaRecepSocio, slot 100. It is tested only with
			// operator 3, like the other _to arguments.
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3) )
			{
				AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] <= @AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] < @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] = @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] > @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV153Cro_inventariowwds_49_croinv_cargafecha_to3) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV153Cro_inventariowwds_49_croinv_cargafecha_to3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Third-row CROINV_CargaHora pattern match. Slot 107 is the last slot that belongs to
			// a filter row.
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV154Cro_inventariowwds_50_croinv_cargahora3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like '%' + @lV154Cro_inventariowwds_50_croinv_cargahora3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Per-column filters start here and apply with no enabled flag. For tbCountry, a
			// non-blank _sel value wins: the LIKE on the free-text value is added only when _sel
			// is blank. Example: _sel 'CL' with text 'C' gives only the equality on tbCountry,
			// with slot 108 set to 1 and slot 109 left at 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Cro_inventariowwds_51_tftbcountry)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV155Cro_inventariowwds_51_tftbcountry)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// Exact match on the selected value. It is tested independently of the text value, so
			// together with the block above at most one of slots 108 and 109 stays 0, and both
			// become 1 when both values are blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel)) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV156Cro_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Numeric column ranges use 0 as "no bound" on each side separately. Example: from 10
			// and to 0 keeps CROINV_VELRANEX >= 10 with no upper limit. A real bound of 0 therefore
			// cannot be expressed.
			if ( ! (0==AV157Cro_inventariowwds_53_tfcroinv_velranex) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] >= @AV157Cro_inventariowwds_53_tfcroinv_velranex)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// Upper end of the CROINV_VELRANEX range, inclusive. The two ends are independent and
			// are not compared, so a from above the to is added exactly as given.
			if ( ! (0==AV158Cro_inventariowwds_54_tfcroinv_velranex_to) )
			{
				AddWhere(scmdbuf, "([CROINV_VELRANEX] <= @AV158Cro_inventariowwds_54_tfcroinv_velranex_to)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// CROINV_Mandante, CROINV_Modulo and CROINV_NINV follow, each with a from slot and a
			// to slot (112 to 117) and the same zero-means-open rule. There is no per-column range
			// for CROINV_NC.
			if ( ! (0==AV159Cro_inventariowwds_55_tfcroinv_mandante) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] >= @AV159Cro_inventariowwds_55_tfcroinv_mandante)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( ! (0==AV160Cro_inventariowwds_56_tfcroinv_mandante_to) )
			{
				AddWhere(scmdbuf, "([CROINV_Mandante] <= @AV160Cro_inventariowwds_56_tfcroinv_mandante_to)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			if ( ! (0==AV161Cro_inventariowwds_57_tfcroinv_modulo) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] >= @AV161Cro_inventariowwds_57_tfcroinv_modulo)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			if ( ! (0==AV162Cro_inventariowwds_58_tfcroinv_modulo_to) )
			{
				AddWhere(scmdbuf, "([CROINV_Modulo] <= @AV162Cro_inventariowwds_58_tfcroinv_modulo_to)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			if ( ! (0==AV163Cro_inventariowwds_59_tfcroinv_ninv) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] >= @AV163Cro_inventariowwds_59_tfcroinv_ninv)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( ! (0==AV164Cro_inventariowwds_60_tfcroinv_ninv_to) )
			{
				AddWhere(scmdbuf, "([CROINV_NINV] <= @AV164Cro_inventariowwds_60_tfcroinv_ninv_to)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// CROINV_Empresa uses the same precedence as tbCountry: an exact _sel match first, and
			// a LIKE on the text only when _sel is blank (slots 118 and 119).
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_inventariowwds_61_tfcroinv_empresa)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] like @lV165Cro_inventariowwds_61_tfcroinv_empresa)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)) )
			{
				AddWhere(scmdbuf, "([CROINV_Empresa] = @AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// CROINV_Homologado range on short values. A value of 0 on either side leaves that
			// side open, as for the int ranges above, so a range of exactly 0 cannot be requested.
			if ( ! (0==AV167Cro_inventariowwds_63_tfcroinv_homologado) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] >= @AV167Cro_inventariowwds_63_tfcroinv_homologado)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			if ( ! (0==AV168Cro_inventariowwds_64_tfcroinv_homologado_to) )
			{
				AddWhere(scmdbuf, "([CROINV_Homologado] <= @AV168Cro_inventariowwds_64_tfcroinv_homologado_to)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// CROINV_CargaUsuario uses the sel-over-text precedence with slots 122 and 123.
			// Trailing spaces are ignored only for the blank test; the values themselves are
			// passed to their parameters.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_65_tfcroinv_cargausuario)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV169Cro_inventariowwds_65_tfcroinv_cargausuario)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaUsuario] = @AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Per-column date range on CROINV_CargaFecha, where DateTime.MinValue on either side
			// leaves that side open. No per-column filter exists for CROINV_FechaRecepSocio, so it
			// can be filtered only through the three rows.
			if ( ! (DateTime.MinValue==AV171Cro_inventariowwds_67_tfcroinv_cargafecha) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV171Cro_inventariowwds_67_tfcroinv_cargafecha)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			if ( ! (DateTime.MinValue==AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// CROINV_CargaHora is the last pair: a LIKE when _sel is blank (slot 126), an exact
			// match otherwise (slot 127). Slot 127 is the final index of the 128-element array, so
			// any added condition needs a larger array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_69_tfcroinv_cargahora)) ) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV173Cro_inventariowwds_69_tfcroinv_cargahora)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)) )
			{
				AddWhere(scmdbuf, "([CROINV_CargaHora] = @AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// Appends the collected conditions after the FROM clause. When no condition was added
			// the buffer is empty, and the statement has no WHERE part.
			sSelectString += scmdbuf.ToString();
			// ORDER BY comes after the conditions so it always follows the WHERE part. Rows with
			// equal CROINV_CargaHora come back in no defined order, because no second sort column
			// is given.
			sSelectString += " ORDER BY [CROINV_CargaHora]";
			// The finished text, including conditions and sort, goes into the first element of the
			// returned pair.
			GXv_Object2[0] = sSelectString;
			// The slot array is returned with the text from the same call, so its 1s and 0s
			// describe exactly the conditions present in that string.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
