/*
 * Builds the text of one paged SELECT over the [CyreLor] table from a large set of grid filter
 * values, and returns that text together with an array of short flags. Three dynamic filter groups
 * each pair a selector name and an operator code with one value per column; the second and third
 * groups count only when their enabled flag is set. Per-column filters then add LIKE, equality or
 * range conditions, and an ordering code picks the ORDER BY. Filter values are referred to by
 * @-named parameters rather than written into the text, and each flag slot records whether its
 * parameter-bearing condition was left out.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class cyrelorww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: element 0 is the finished command text and element 1 is the
		/// 139-slot short array, where a slot holding 1 means its condition was not added and so
		/// its named parameter does not appear in the text. The AV147 to AV165 arguments feed
		/// dynamic group 1, AV166 to AV185 group 2, AV186 to AV205 group 3, AV206 to AV234 the
		/// per-column filters, and AV14OrderedBy with AV15OrderedDsc the sort. Conditions from all
		/// of these accumulate in one builder, so several filters on the same column can be in
		/// force together.
		/// </summary>
		protected object[] conditional_H006Q2(IGxContext context, string AV147Cyrelorwwds_1_dynamicfiltersselector1 ,
		                                      short AV148Cyrelorwwds_2_dynamicfiltersoperator1 ,
		                                      string AV149Cyrelorwwds_3_tbcountry1 ,
		                                      string AV150Cyrelorwwds_4_mi_type1 ,
		                                      string AV151Cyrelorwwds_5_mi_number1 ,
		                                      string AV152Cyrelorwwds_6_mi_siifolio1 ,
		                                      string AV153Cyrelorwwds_7_mi_hdl1 ,
		                                      string AV154Cyrelorwwds_8_mi_rut1 ,
		                                      string AV155Cyrelorwwds_9_mi_nombres1 ,
		                                      string AV156Cyrelorwwds_10_mi_apellidos1 ,
		                                      string AV157Cyrelorwwds_11_mi_correo1 ,
		                                      string AV158Cyrelorwwds_12_mi_vin1 ,
		                                      short AV159Cyrelorwwds_13_mi_aak1 ,
		                                      short AV160Cyrelorwwds_14_mi_homologado1 ,
		                                      DateTime AV161Cyrelorwwds_15_mi_siifecha1 ,
		                                      DateTime AV162Cyrelorwwds_16_mi_siifecha_to1 ,
		                                      DateTime AV163Cyrelorwwds_17_mi_fechacarga1 ,
		                                      DateTime AV164Cyrelorwwds_18_mi_fechacarga_to1 ,
		                                      string AV165Cyrelorwwds_19_mi_horacarga1 ,
		                                      bool AV166Cyrelorwwds_20_dynamicfiltersenabled2 ,
		                                      string AV167Cyrelorwwds_21_dynamicfiltersselector2 ,
		                                      short AV168Cyrelorwwds_22_dynamicfiltersoperator2 ,
		                                      string AV169Cyrelorwwds_23_tbcountry2 ,
		                                      string AV170Cyrelorwwds_24_mi_type2 ,
		                                      string AV171Cyrelorwwds_25_mi_number2 ,
		                                      string AV172Cyrelorwwds_26_mi_siifolio2 ,
		                                      string AV173Cyrelorwwds_27_mi_hdl2 ,
		                                      string AV174Cyrelorwwds_28_mi_rut2 ,
		                                      string AV175Cyrelorwwds_29_mi_nombres2 ,
		                                      string AV176Cyrelorwwds_30_mi_apellidos2 ,
		                                      string AV177Cyrelorwwds_31_mi_correo2 ,
		                                      string AV178Cyrelorwwds_32_mi_vin2 ,
		                                      short AV179Cyrelorwwds_33_mi_aak2 ,
		                                      short AV180Cyrelorwwds_34_mi_homologado2 ,
		                                      DateTime AV181Cyrelorwwds_35_mi_siifecha2 ,
		                                      DateTime AV182Cyrelorwwds_36_mi_siifecha_to2 ,
		                                      DateTime AV183Cyrelorwwds_37_mi_fechacarga2 ,
		                                      DateTime AV184Cyrelorwwds_38_mi_fechacarga_to2 ,
		                                      string AV185Cyrelorwwds_39_mi_horacarga2 ,
		                                      bool AV186Cyrelorwwds_40_dynamicfiltersenabled3 ,
		                                      string AV187Cyrelorwwds_41_dynamicfiltersselector3 ,
		                                      short AV188Cyrelorwwds_42_dynamicfiltersoperator3 ,
		                                      string AV189Cyrelorwwds_43_tbcountry3 ,
		                                      string AV190Cyrelorwwds_44_mi_type3 ,
		                                      string AV191Cyrelorwwds_45_mi_number3 ,
		                                      string AV192Cyrelorwwds_46_mi_siifolio3 ,
		                                      string AV193Cyrelorwwds_47_mi_hdl3 ,
		                                      string AV194Cyrelorwwds_48_mi_rut3 ,
		                                      string AV195Cyrelorwwds_49_mi_nombres3 ,
		                                      string AV196Cyrelorwwds_50_mi_apellidos3 ,
		                                      string AV197Cyrelorwwds_51_mi_correo3 ,
		                                      string AV198Cyrelorwwds_52_mi_vin3 ,
		                                      short AV199Cyrelorwwds_53_mi_aak3 ,
		                                      short AV200Cyrelorwwds_54_mi_homologado3 ,
		                                      DateTime AV201Cyrelorwwds_55_mi_siifecha3 ,
		                                      DateTime AV202Cyrelorwwds_56_mi_siifecha_to3 ,
		                                      DateTime AV203Cyrelorwwds_57_mi_fechacarga3 ,
		                                      DateTime AV204Cyrelorwwds_58_mi_fechacarga_to3 ,
		                                      string AV205Cyrelorwwds_59_mi_horacarga3 ,
		                                      string AV207Cyrelorwwds_61_tftbcountry_sel ,
		                                      string AV206Cyrelorwwds_60_tftbcountry ,
		                                      string AV209Cyrelorwwds_63_tfmi_type_sel ,
		                                      string AV208Cyrelorwwds_62_tfmi_type ,
		                                      string AV211Cyrelorwwds_65_tfmi_number_sel ,
		                                      string AV210Cyrelorwwds_64_tfmi_number ,
		                                      string AV213Cyrelorwwds_67_tfmi_siifolio_sel ,
		                                      string AV212Cyrelorwwds_66_tfmi_siifolio ,
		                                      string AV215Cyrelorwwds_69_tfmi_hdl_sel ,
		                                      string AV214Cyrelorwwds_68_tfmi_hdl ,
		                                      string AV217Cyrelorwwds_71_tfmi_rut_sel ,
		                                      string AV216Cyrelorwwds_70_tfmi_rut ,
		                                      string AV219Cyrelorwwds_73_tfmi_nombres_sel ,
		                                      string AV218Cyrelorwwds_72_tfmi_nombres ,
		                                      string AV221Cyrelorwwds_75_tfmi_apellidos_sel ,
		                                      string AV220Cyrelorwwds_74_tfmi_apellidos ,
		                                      string AV223Cyrelorwwds_77_tfmi_correo_sel ,
		                                      string AV222Cyrelorwwds_76_tfmi_correo ,
		                                      string AV225Cyrelorwwds_79_tfmi_vin_sel ,
		                                      string AV224Cyrelorwwds_78_tfmi_vin ,
		                                      short AV226Cyrelorwwds_80_tfmi_aak ,
		                                      short AV227Cyrelorwwds_81_tfmi_aak_to ,
		                                      short AV228Cyrelorwwds_82_tfmi_homologado_sel ,
		                                      DateTime AV229Cyrelorwwds_83_tfmi_siifecha ,
		                                      DateTime AV230Cyrelorwwds_84_tfmi_siifecha_to ,
		                                      DateTime AV231Cyrelorwwds_85_tfmi_fechacarga ,
		                                      DateTime AV232Cyrelorwwds_86_tfmi_fechacarga_to ,
		                                      string AV234Cyrelorwwds_88_tfmi_horacarga_sel ,
		                                      string AV233Cyrelorwwds_87_tfmi_horacarga ,
		                                      string A1tbCountry ,
		                                      string A1073Mi_Type ,
		                                      string A1074Mi_Number ,
		                                      string A1075Mi_SIIFolio ,
		                                      string A1076Mi_HDL ,
		                                      string A1077Mi_Rut ,
		                                      string A1080Mi_Nombres ,
		                                      string A1081Mi_Apellidos ,
		                                      string A1083Mi_Correo ,
		                                      string A1100Mi_Vin ,
		                                      short A1107Mi_Aak ,
		                                      short A1110Mi_Homologado ,
		                                      DateTime A1091Mi_SIIFecha ,
		                                      DateTime A1108Mi_FechaCarga ,
		                                      string A1109Mi_HoraCarga ,
		                                      short AV14OrderedBy ,
		                                      bool AV15OrderedDsc )
		{
			// Collects the condition fragments; each one is handed to AddWhere together with this
			// builder, and the builder's text is later placed between the FROM clause and the
			// ORDER BY, so it stays empty when no filter applies.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// One slot per parameter-bearing condition, indexed in the order the conditions are
			// tested below: 0 to 35 for group 1, 36 to 71 for group 2, 72 to 107 for group 3 and
			// 108 to 135 for the column filters. A new short array starts at all zeros, so an
			// added condition leaves its slot at 0; slots 136 to 138 are not written by this
			// method. Adding a condition means giving it its own index within the 139 slots.
			short[] GXv_int1 = new short [139] ;
			// The return pair: slot 0 receives the command string and slot 1 the flag array, in
			// that order.
			object[] GXv_Object2 = new object [2] ;
			string scmdbuf;
			string sSelectString;
			string sFromString;
			string sOrderString;
			// The order of this list is the order of columns in every returned row, so inserting,
			// removing or moving a name shifts the position of each column after it; tbCountry
			// comes last.
			sSelectString = " [Mi_TipoFacturacion], [Mi_SeccionBase], [Mi_Version], [Mi_Modelo], [Mi_Marca], [Mi_Patente], [Mi_Kilometraje], [Mi_Servicio], [Mi_CarAdvisor], [Mi_Estado], [Mi_Asesor], [Mi_Contacto], [Mi_Bruto], [Mi_Iva], [Mi_Neto], [Mi_Descuento], [Mi_SIICodigo], [Mi_Ciudad], [Mi_Comuna], [Mi_Tratamiento], [Mi_Direccion], [Mi_Celular], [Mi_Fono], [Mi_Giro], [Mi_HDLNombre], [Mi_Empresa], [Mi_HoraCarga], [Mi_FechaCarga], [Mi_SIIFecha], [Mi_Homologado], [Mi_Aak], [Mi_Vin], [Mi_Correo], [Mi_Apellidos], [Mi_Nombres], [Mi_Rut], [Mi_HDL], [Mi_SIIFolio], [Mi_Number], [Mi_Type], [tbCountry]";
			// Only the one table is read; every condition and sort column below names a column of
			// [CyreLor] directly.
			sFromString = " FROM [CyreLor]";
			// Starts empty, but every branch of the ordering chain further down appends an ORDER
			// BY, so the finished command always has one before its OFFSET clause, which T-SQL
			// requires.
			sOrderString = "";
			// Group 1 needs no enabled flag: it applies whenever selector 1 names a column and
			// that column's value is non-blank after RTrim. For text columns operator 0 compares
			// the column with the bound value as a LIKE pattern exactly as supplied. Example:
			// selector "TBCOUNTRY", operator 0, value "CL  " trims to "CL", which is non-blank, so
			// the condition is added and slot 0 stays 0; a value of "   " trims to "" and adds
			// nothing.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV149Cyrelorwwds_3_tbcountry1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV149Cyrelorwwds_3_tbcountry1)");
			}
			else
			{
				// Marks slot 0 when the operator-0 tbCountry condition is skipped for any reason:
				// another selector, another operator or a blank value.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a '%' wildcard in front of the bound value in the SQL itself, so any
			// leading text is allowed before the supplied pattern. Operators 0 and 1 are tested
			// separately, but since operator 1 has a single value at most one of the pair is
			// added.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV149Cyrelorwwds_3_tbcountry1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Cyrelorwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 belongs to the operator-1 tbCountry condition; each text column in this
				// group takes two consecutive slots, the even one for operator 0 and the odd one
				// for operator 1.
				GXv_int1[1] = 1;
			}
			// Mi_Type follows the same two-operator LIKE pattern with slots 2 and 3, keyed by the
			// selector string "MI_TYPE"; the selector must match exactly, since StrCmp compares
			// the whole string.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_TYPE") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV150Cyrelorwwds_4_mi_type1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like @lV150Cyrelorwwds_4_mi_type1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_TYPE") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV150Cyrelorwwds_4_mi_type1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like '%' + @lV150Cyrelorwwds_4_mi_type1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Mi_Number uses slots 4 and 5 under the same rules; any operator other than 0 or 1
			// adds neither condition and leaves both slots set.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NUMBER") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV151Cyrelorwwds_5_mi_number1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like @lV151Cyrelorwwds_5_mi_number1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NUMBER") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV151Cyrelorwwds_5_mi_number1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like '%' + @lV151Cyrelorwwds_5_mi_number1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Mi_SIIFolio uses slots 6 and 7; the check for a blank value reads the group-1 folio
			// argument, not the selector, so a non-blank value under a different selector is
			// ignored.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFOLIO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV152Cyrelorwwds_6_mi_siifolio1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like @lV152Cyrelorwwds_6_mi_siifolio1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFOLIO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV152Cyrelorwwds_6_mi_siifolio1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like '%' + @lV152Cyrelorwwds_6_mi_siifolio1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Mi_HDL uses slots 8 and 9 with the same like and '%'-prefixed like forms.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HDL") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV153Cyrelorwwds_7_mi_hdl1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like @lV153Cyrelorwwds_7_mi_hdl1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HDL") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV153Cyrelorwwds_7_mi_hdl1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like '%' + @lV153Cyrelorwwds_7_mi_hdl1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Mi_Rut, Mi_Nombres, Mi_Apellidos, Mi_Correo and Mi_Vin continue the text pattern
			// with slot pairs 10-11, 12-13, 14-15, 16-17 and 18-19 in that order.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_RUT") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV154Cyrelorwwds_8_mi_rut1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like @lV154Cyrelorwwds_8_mi_rut1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_RUT") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV154Cyrelorwwds_8_mi_rut1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like '%' + @lV154Cyrelorwwds_8_mi_rut1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NOMBRES") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV155Cyrelorwwds_9_mi_nombres1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like @lV155Cyrelorwwds_9_mi_nombres1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_NOMBRES") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV155Cyrelorwwds_9_mi_nombres1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like '%' + @lV155Cyrelorwwds_9_mi_nombres1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_APELLIDOS") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV156Cyrelorwwds_10_mi_apellidos1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like @lV156Cyrelorwwds_10_mi_apellidos1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_APELLIDOS") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV156Cyrelorwwds_10_mi_apellidos1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like '%' + @lV156Cyrelorwwds_10_mi_apellidos1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_CORREO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV157Cyrelorwwds_11_mi_correo1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like @lV157Cyrelorwwds_11_mi_correo1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_CORREO") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV157Cyrelorwwds_11_mi_correo1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like '%' + @lV157Cyrelorwwds_11_mi_correo1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_VIN") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV158Cyrelorwwds_12_mi_vin1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like @lV158Cyrelorwwds_12_mi_vin1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_VIN") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV158Cyrelorwwds_12_mi_vin1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like '%' + @lV158Cyrelorwwds_12_mi_vin1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Numeric Mi_Aak uses three operator codes with plain comparisons instead of LIKE: 0
			// gives less than, 1 equal and 2 greater than, with slots 20, 21 and 22. A value of 0
			// counts as empty and adds nothing, so 0 itself cannot be searched for here. Example:
			// operator 2 with value 5 adds the greater-than condition, leaving slot 22 at 0 and
			// slots 20 and 21 at 1.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( AV159Cyrelorwwds_13_mi_aak1 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] < @AV159Cyrelorwwds_13_mi_aak1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( AV159Cyrelorwwds_13_mi_aak1 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] = @AV159Cyrelorwwds_13_mi_aak1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 2 ) && ( AV159Cyrelorwwds_13_mi_aak1 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] > @AV159Cyrelorwwds_13_mi_aak1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Mi_Homologado ignores the operator entirely: any non-zero value under this selector
			// adds an equality test, and 0 adds nothing and sets slot 23.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HOMOLOGADO") == 0 ) && ( AV160Cyrelorwwds_14_mi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Homologado] = @AV160Cyrelorwwds_14_mi_homologado1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Dates count as empty when equal to DateTime.MinValue. Mi_SIIFecha takes operator 0
			// as before, 1 as on, 2 as after and 3 as a range, using slots 24 to 28.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] < @AV161Cyrelorwwds_15_mi_siifecha1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] = @AV161Cyrelorwwds_15_mi_siifecha1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] > @AV161Cyrelorwwds_15_mi_siifecha1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Operator 3 opens an inclusive range: this lower bound uses the from value and slot
			// 27, while the upper bound on the next test uses the separate to value and slot 28.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Cyrelorwwds_15_mi_siifecha1) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV161Cyrelorwwds_15_mi_siifecha1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// The two range bounds are checked independently, so either can be empty. Example:
			// from 1 March with to left at MinValue adds only the greater-or-equal condition,
			// setting slot 28 and leaving slot 27 at 0.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Cyrelorwwds_16_mi_siifecha_to1) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV162Cyrelorwwds_16_mi_siifecha_to1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Mi_FechaCarga repeats the date scheme with slots 29 to 33: 0 before, 1 equal, 2
			// after, and 3 an inclusive range built from the from and to values.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] < @AV163Cyrelorwwds_17_mi_fechacarga1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] = @AV163Cyrelorwwds_17_mi_fechacarga1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] > @AV163Cyrelorwwds_17_mi_fechacarga1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Cyrelorwwds_17_mi_fechacarga1) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV163Cyrelorwwds_17_mi_fechacarga1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// The upper range bound reads the separate fechacarga_to argument, so a to value
			// paired with an operator other than 3 is ignored.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Cyrelorwwds_18_mi_fechacarga_to1) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV164Cyrelorwwds_18_mi_fechacarga_to1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Mi_HoraCarga is filtered as text, so it uses the two LIKE forms with slots 34 and 35
			// rather than the comparison operators of the date columns.
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HORACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV165Cyrelorwwds_19_mi_horacarga1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like @lV165Cyrelorwwds_19_mi_horacarga1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV147Cyrelorwwds_1_dynamicfiltersselector1, "MI_HORACARGA") == 0 ) && ( AV148Cyrelorwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV165Cyrelorwwds_19_mi_horacarga1), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like '%' + @lV165Cyrelorwwds_19_mi_horacarga1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Group 2 repeats the whole group-1 scheme with its own selector, operator and values,
			// but every test also requires the enabled flag. Its slots are the group-1 slots plus
			// 36, so this condition takes 36 where group 1 used 0; when the flag is false all of
			// 36 to 71 are set to 1.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV169Cyrelorwwds_23_tbcountry2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV169Cyrelorwwds_23_tbcountry2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// The '%'-prefixed form for group 2 mirrors slot 1 at slot 37.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV169Cyrelorwwds_23_tbcountry2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV169Cyrelorwwds_23_tbcountry2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Group-2 text columns keep the same pairing and order as group 1: Mi_Type 38-39,
			// Mi_Number 40-41, Mi_SIIFolio 42-43, Mi_HDL 44-45.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_TYPE") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV170Cyrelorwwds_24_mi_type2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like @lV170Cyrelorwwds_24_mi_type2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_TYPE") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV170Cyrelorwwds_24_mi_type2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like '%' + @lV170Cyrelorwwds_24_mi_type2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NUMBER") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV171Cyrelorwwds_25_mi_number2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like @lV171Cyrelorwwds_25_mi_number2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NUMBER") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV171Cyrelorwwds_25_mi_number2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like '%' + @lV171Cyrelorwwds_25_mi_number2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFOLIO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV172Cyrelorwwds_26_mi_siifolio2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like @lV172Cyrelorwwds_26_mi_siifolio2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFOLIO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV172Cyrelorwwds_26_mi_siifolio2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like '%' + @lV172Cyrelorwwds_26_mi_siifolio2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HDL") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV173Cyrelorwwds_27_mi_hdl2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like @lV173Cyrelorwwds_27_mi_hdl2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HDL") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV173Cyrelorwwds_27_mi_hdl2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like '%' + @lV173Cyrelorwwds_27_mi_hdl2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Mi_Rut 46-47, Mi_Nombres 48-49, Mi_Apellidos 50-51, Mi_Correo 52-53 and Mi_Vin 54-55
			// follow for group 2.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_RUT") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV174Cyrelorwwds_28_mi_rut2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like @lV174Cyrelorwwds_28_mi_rut2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_RUT") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV174Cyrelorwwds_28_mi_rut2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like '%' + @lV174Cyrelorwwds_28_mi_rut2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NOMBRES") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV175Cyrelorwwds_29_mi_nombres2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like @lV175Cyrelorwwds_29_mi_nombres2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_NOMBRES") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV175Cyrelorwwds_29_mi_nombres2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like '%' + @lV175Cyrelorwwds_29_mi_nombres2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_APELLIDOS") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV176Cyrelorwwds_30_mi_apellidos2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like @lV176Cyrelorwwds_30_mi_apellidos2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_APELLIDOS") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV176Cyrelorwwds_30_mi_apellidos2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like '%' + @lV176Cyrelorwwds_30_mi_apellidos2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_CORREO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV177Cyrelorwwds_31_mi_correo2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like @lV177Cyrelorwwds_31_mi_correo2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_CORREO") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV177Cyrelorwwds_31_mi_correo2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like '%' + @lV177Cyrelorwwds_31_mi_correo2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_VIN") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV178Cyrelorwwds_32_mi_vin2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like @lV178Cyrelorwwds_32_mi_vin2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_VIN") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV178Cyrelorwwds_32_mi_vin2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like '%' + @lV178Cyrelorwwds_32_mi_vin2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Group-2 Mi_Aak uses slots 56 to 58 for less than, equal and greater than; a zero
			// value, like in group 1, adds nothing.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( AV179Cyrelorwwds_33_mi_aak2 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] < @AV179Cyrelorwwds_33_mi_aak2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( AV179Cyrelorwwds_33_mi_aak2 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] = @AV179Cyrelorwwds_33_mi_aak2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 2 ) && ( AV179Cyrelorwwds_33_mi_aak2 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] > @AV179Cyrelorwwds_33_mi_aak2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// As in group 1, the group-2 Mi_Homologado test skips the operator and needs only a
			// non-zero value; its slot is 59.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HOMOLOGADO") == 0 ) && ( AV180Cyrelorwwds_34_mi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Homologado] = @AV180Cyrelorwwds_34_mi_homologado2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Group-2 Mi_SIIFecha takes slots 60 to 64, with 63 and 64 for the two independent
			// bounds of operator 3.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] < @AV181Cyrelorwwds_35_mi_siifecha2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] = @AV181Cyrelorwwds_35_mi_siifecha2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] > @AV181Cyrelorwwds_35_mi_siifecha2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Cyrelorwwds_35_mi_siifecha2) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV181Cyrelorwwds_35_mi_siifecha2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// The group-2 upper bound reads the separate siifecha_to2 argument and is skipped when
			// that value is MinValue.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Cyrelorwwds_36_mi_siifecha_to2) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV182Cyrelorwwds_36_mi_siifecha_to2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Group-2 Mi_FechaCarga uses slots 65 to 69 in the same order, and Mi_HoraCarga after
			// it uses 70 and 71.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] < @AV183Cyrelorwwds_37_mi_fechacarga2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] = @AV183Cyrelorwwds_37_mi_fechacarga2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] > @AV183Cyrelorwwds_37_mi_fechacarga2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Cyrelorwwds_37_mi_fechacarga2) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV183Cyrelorwwds_37_mi_fechacarga2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV184Cyrelorwwds_38_mi_fechacarga_to2) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV184Cyrelorwwds_38_mi_fechacarga_to2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Mi_HoraCarga in group 2 is matched as text with slots 70 and 71, under the same
			// blank check.
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HORACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV185Cyrelorwwds_39_mi_horacarga2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like @lV185Cyrelorwwds_39_mi_horacarga2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV166Cyrelorwwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV167Cyrelorwwds_21_dynamicfiltersselector2, "MI_HORACARGA") == 0 ) && ( AV168Cyrelorwwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV185Cyrelorwwds_39_mi_horacarga2), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like '%' + @lV185Cyrelorwwds_39_mi_horacarga2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Group 3 is gated by its own enabled flag and offsets the group-1 slots by 72, so
			// this tbCountry test uses 72 and the last group-3 test uses 107. Group 3 can be
			// enabled while group 2 is off; the flags are tested separately.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV189Cyrelorwwds_43_tbcountry3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV189Cyrelorwwds_43_tbcountry3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV189Cyrelorwwds_43_tbcountry3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Cyrelorwwds_43_tbcountry3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_TYPE") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV190Cyrelorwwds_44_mi_type3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like @lV190Cyrelorwwds_44_mi_type3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_TYPE") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV190Cyrelorwwds_44_mi_type3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like '%' + @lV190Cyrelorwwds_44_mi_type3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// Group-3 text columns run Mi_Number 76-77, Mi_SIIFolio 78-79, Mi_HDL 80-81, Mi_Rut
			// 82-83, Mi_Nombres 84-85, Mi_Apellidos 86-87, Mi_Correo 88-89 and Mi_Vin 90-91.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NUMBER") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV191Cyrelorwwds_45_mi_number3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like @lV191Cyrelorwwds_45_mi_number3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NUMBER") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV191Cyrelorwwds_45_mi_number3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like '%' + @lV191Cyrelorwwds_45_mi_number3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFOLIO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV192Cyrelorwwds_46_mi_siifolio3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like @lV192Cyrelorwwds_46_mi_siifolio3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFOLIO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV192Cyrelorwwds_46_mi_siifolio3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like '%' + @lV192Cyrelorwwds_46_mi_siifolio3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HDL") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV193Cyrelorwwds_47_mi_hdl3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like @lV193Cyrelorwwds_47_mi_hdl3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HDL") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV193Cyrelorwwds_47_mi_hdl3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like '%' + @lV193Cyrelorwwds_47_mi_hdl3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_RUT") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV194Cyrelorwwds_48_mi_rut3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like @lV194Cyrelorwwds_48_mi_rut3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_RUT") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV194Cyrelorwwds_48_mi_rut3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like '%' + @lV194Cyrelorwwds_48_mi_rut3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NOMBRES") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV195Cyrelorwwds_49_mi_nombres3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like @lV195Cyrelorwwds_49_mi_nombres3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_NOMBRES") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV195Cyrelorwwds_49_mi_nombres3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like '%' + @lV195Cyrelorwwds_49_mi_nombres3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_APELLIDOS") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV196Cyrelorwwds_50_mi_apellidos3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like @lV196Cyrelorwwds_50_mi_apellidos3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_APELLIDOS") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV196Cyrelorwwds_50_mi_apellidos3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like '%' + @lV196Cyrelorwwds_50_mi_apellidos3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_CORREO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV197Cyrelorwwds_51_mi_correo3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like @lV197Cyrelorwwds_51_mi_correo3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_CORREO") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV197Cyrelorwwds_51_mi_correo3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like '%' + @lV197Cyrelorwwds_51_mi_correo3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_VIN") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV198Cyrelorwwds_52_mi_vin3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like @lV198Cyrelorwwds_52_mi_vin3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_VIN") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV198Cyrelorwwds_52_mi_vin3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like '%' + @lV198Cyrelorwwds_52_mi_vin3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// Group-3 Mi_Aak takes slots 92 to 94 for its three comparison operators, again
			// treating 0 as empty.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( AV199Cyrelorwwds_53_mi_aak3 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] < @AV199Cyrelorwwds_53_mi_aak3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( AV199Cyrelorwwds_53_mi_aak3 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] = @AV199Cyrelorwwds_53_mi_aak3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 2 ) && ( AV199Cyrelorwwds_53_mi_aak3 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Aak] > @AV199Cyrelorwwds_53_mi_aak3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Group-3 Mi_Homologado uses slot 95 and, as in the other groups, reads no operator.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HOMOLOGADO") == 0 ) && ( AV200Cyrelorwwds_54_mi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Homologado] = @AV200Cyrelorwwds_54_mi_homologado3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// Group-3 Mi_SIIFecha uses slots 96 to 100, the last two for the bounds of operator 3.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] < @AV201Cyrelorwwds_55_mi_siifecha3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] = @AV201Cyrelorwwds_55_mi_siifecha3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] > @AV201Cyrelorwwds_55_mi_siifecha3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV201Cyrelorwwds_55_mi_siifecha3) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV201Cyrelorwwds_55_mi_siifecha3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// This upper bound reads siifecha_to3 and adds its condition only when operator 3 is
			// selected and that value is not MinValue.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV202Cyrelorwwds_56_mi_siifecha_to3) ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV202Cyrelorwwds_56_mi_siifecha_to3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// Group-3 Mi_FechaCarga takes slots 101 to 105 in the same order of less, equal,
			// greater and the two range bounds.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] < @AV203Cyrelorwwds_57_mi_fechacarga3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] = @AV203Cyrelorwwds_57_mi_fechacarga3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] > @AV203Cyrelorwwds_57_mi_fechacarga3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV203Cyrelorwwds_57_mi_fechacarga3) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV203Cyrelorwwds_57_mi_fechacarga3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV204Cyrelorwwds_58_mi_fechacarga_to3) ) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV204Cyrelorwwds_58_mi_fechacarga_to3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Group-3 Mi_HoraCarga closes the dynamic filters with slots 106 and 107; column
			// filters start at slot 108.
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HORACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV205Cyrelorwwds_59_mi_horacarga3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like @lV205Cyrelorwwds_59_mi_horacarga3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV186Cyrelorwwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Cyrelorwwds_41_dynamicfiltersselector3, "MI_HORACARGA") == 0 ) && ( AV188Cyrelorwwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV205Cyrelorwwds_59_mi_horacarga3), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like '%' + @lV205Cyrelorwwds_59_mi_horacarga3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Each text column filter is a pair of a typed pattern and a selected value, and a
			// non-blank selection wins: the LIKE on the typed value runs only when the selection
			// is blank. Example: tftbcountry "AR" with a blank selection adds the LIKE and leaves
			// slot 108 at 0; with selection "CL" it adds only the equality below and sets slot
			// 108.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV207Cyrelorwwds_61_tftbcountry_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV206Cyrelorwwds_60_tftbcountry), "") != 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Cyrelorwwds_60_tftbcountry)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// Any selection that is non-blank after RTrim forces an exact match on tbCountry; slot
			// 109 is set only when the selection is blank.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV207Cyrelorwwds_61_tftbcountry_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV207Cyrelorwwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Mi_Type uses the same pattern-or-selection pair with slots 110 and 111.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV209Cyrelorwwds_63_tfmi_type_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV208Cyrelorwwds_62_tfmi_type), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] like @lV208Cyrelorwwds_62_tfmi_type)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV209Cyrelorwwds_63_tfmi_type_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Type] = @AV209Cyrelorwwds_63_tfmi_type_sel)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// Mi_Number takes slots 112 and 113; the typed value is ignored whenever a selection
			// is present.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV211Cyrelorwwds_65_tfmi_number_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV210Cyrelorwwds_64_tfmi_number), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] like @lV210Cyrelorwwds_64_tfmi_number)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV211Cyrelorwwds_65_tfmi_number_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Number] = @AV211Cyrelorwwds_65_tfmi_number_sel)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Mi_SIIFolio uses slots 114 and 115 under the same precedence of selection over
			// pattern.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV213Cyrelorwwds_67_tfmi_siifolio_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV212Cyrelorwwds_66_tfmi_siifolio), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] like @lV212Cyrelorwwds_66_tfmi_siifolio)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV213Cyrelorwwds_67_tfmi_siifolio_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_SIIFolio] = @AV213Cyrelorwwds_67_tfmi_siifolio_sel)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Mi_HDL uses slots 116 and 117.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV215Cyrelorwwds_69_tfmi_hdl_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV214Cyrelorwwds_68_tfmi_hdl), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] like @lV214Cyrelorwwds_68_tfmi_hdl)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV215Cyrelorwwds_69_tfmi_hdl_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HDL] = @AV215Cyrelorwwds_69_tfmi_hdl_sel)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Mi_Rut, Mi_Nombres, Mi_Apellidos, Mi_Correo and Mi_Vin follow with slot pairs
			// 118-119, 120-121, 122-123, 124-125 and 126-127, the even slot always the LIKE and
			// the odd one the equality.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV217Cyrelorwwds_71_tfmi_rut_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV216Cyrelorwwds_70_tfmi_rut), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] like @lV216Cyrelorwwds_70_tfmi_rut)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV217Cyrelorwwds_71_tfmi_rut_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Rut] = @AV217Cyrelorwwds_71_tfmi_rut_sel)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV219Cyrelorwwds_73_tfmi_nombres_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV218Cyrelorwwds_72_tfmi_nombres), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] like @lV218Cyrelorwwds_72_tfmi_nombres)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV219Cyrelorwwds_73_tfmi_nombres_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Nombres] = @AV219Cyrelorwwds_73_tfmi_nombres_sel)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV221Cyrelorwwds_75_tfmi_apellidos_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV220Cyrelorwwds_74_tfmi_apellidos), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] like @lV220Cyrelorwwds_74_tfmi_apellidos)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV221Cyrelorwwds_75_tfmi_apellidos_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Apellidos] = @AV221Cyrelorwwds_75_tfmi_apellidos_sel)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV223Cyrelorwwds_77_tfmi_correo_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV222Cyrelorwwds_76_tfmi_correo), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] like @lV222Cyrelorwwds_76_tfmi_correo)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV223Cyrelorwwds_77_tfmi_correo_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Correo] = @AV223Cyrelorwwds_77_tfmi_correo_sel)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV225Cyrelorwwds_79_tfmi_vin_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV224Cyrelorwwds_78_tfmi_vin), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] like @lV224Cyrelorwwds_78_tfmi_vin)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV225Cyrelorwwds_79_tfmi_vin_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_Vin] = @AV225Cyrelorwwds_79_tfmi_vin_sel)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// The Mi_Aak column filter is an inclusive range with independent bounds, each
			// treating 0 as unset. Example: from 3 and to 0 adds only the greater-or-equal test
			// and sets slot 129.
			if ( ! (0==AV226Cyrelorwwds_80_tfmi_aak) )
			{
				AddWhere(sWhereString, "([Mi_Aak] >= @AV226Cyrelorwwds_80_tfmi_aak)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// The upper Mi_Aak bound uses slot 129 and reads its own _to argument.
			if ( ! (0==AV227Cyrelorwwds_81_tfmi_aak_to) )
			{
				AddWhere(sWhereString, "([Mi_Aak] <= @AV227Cyrelorwwds_81_tfmi_aak_to)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			// The Mi_Homologado column filter is a three-way choice: 1 keeps rows where the column
			// is 1 and 2 keeps rows where it is 0, any other value adds nothing. Both forms write
			// the value into the SQL text instead of binding a parameter, so no flag slot is
			// involved.
			if ( AV228Cyrelorwwds_82_tfmi_homologado_sel == 1 )
			{
				AddWhere(sWhereString, "([Mi_Homologado] = 1)");
			}
			// Code 2 maps to a column value of 0; the two codes cannot both hold, so at most one
			// of these conditions is added.
			if ( AV228Cyrelorwwds_82_tfmi_homologado_sel == 2 )
			{
				AddWhere(sWhereString, "([Mi_Homologado] = 0)");
			}
			// The Mi_SIIFecha column filter is an inclusive range: a bound equal to
			// DateTime.MinValue is treated as unset, using slots 130 and 131.
			if ( ! (DateTime.MinValue==AV229Cyrelorwwds_83_tfmi_siifecha) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] >= @AV229Cyrelorwwds_83_tfmi_siifecha)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// The upper Mi_SIIFecha bound is checked separately from the lower one, so a range
			// open on either side is allowed.
			if ( ! (DateTime.MinValue==AV230Cyrelorwwds_84_tfmi_siifecha_to) )
			{
				AddWhere(sWhereString, "([Mi_SIIFecha] <= @AV230Cyrelorwwds_84_tfmi_siifecha_to)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			// Mi_FechaCarga gets the same inclusive, independently bounded range with slots 132
			// and 133.
			if ( ! (DateTime.MinValue==AV231Cyrelorwwds_85_tfmi_fechacarga) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] >= @AV231Cyrelorwwds_85_tfmi_fechacarga)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			if ( ! (DateTime.MinValue==AV232Cyrelorwwds_86_tfmi_fechacarga_to) )
			{
				AddWhere(sWhereString, "([Mi_FechaCarga] <= @AV232Cyrelorwwds_86_tfmi_fechacarga_to)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// Mi_HoraCarga returns to the text pattern-or-selection pair and takes the last two
			// slots this method writes, 134 and 135.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV234Cyrelorwwds_88_tfmi_horacarga_sel), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV233Cyrelorwwds_87_tfmi_horacarga), "") != 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] like @lV233Cyrelorwwds_87_tfmi_horacarga)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// A non-blank horacarga selection adds an exact match, and its slot 135 is set only
			// when the selection is blank.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV234Cyrelorwwds_88_tfmi_horacarga_sel), "") == 0 ) )
			{
				AddWhere(sWhereString, "([Mi_HoraCarga] = @AV234Cyrelorwwds_88_tfmi_horacarga_sel)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// Codes 1 to 15 each name one sort column, and AV15OrderedDsc adds DESC. Example:
			// AV14OrderedBy 7 with descending true yields ORDER BY [Mi_Nombres] DESC. Code 1 sorts
			// by Mi_SIIFolio while code 2 sorts by tbCountry, so the numbers do not follow the
			// select list.
			if ( ( AV14OrderedBy == 1 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_SIIFolio]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_SIIFolio] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Type]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Type] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Number]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Number] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_HDL]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_HDL] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Rut]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Rut] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Nombres]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Nombres] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Apellidos]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Apellidos] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Correo]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Correo] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Vin]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Vin] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( ! AV15OrderedDsc ) )
			{
				// Code 11 sorts by the numeric Mi_Aak; codes 12 to 15 that follow cover
				// Mi_Homologado and the two date columns and Mi_HoraCarga.
				sOrderString += " ORDER BY [Mi_Aak]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Aak] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Homologado]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_Homologado] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_SIIFecha]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_SIIFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_FechaCarga]";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_FechaCarga] DESC";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_HoraCarga]";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [Mi_HoraCarga] DESC";
			}
			else
			{
				// Reached for 0, a negative code or any code above 15: it sorts on five columns in
				// order, and the descending flag has no effect here.
				sOrderString += " ORDER BY [tbCountry], [Mi_Type], [Mi_Number], [Mi_SIIFolio], [Mi_HDL]";
			}
			// Joins the pieces in SELECT, FROM, WHERE, ORDER BY order and adds paging.
			// @GXPagingFrom2 rows are skipped and up to @GXPagingTo2 rows returned; a To value of
			// 0 or less makes the CASE yield 1e9, so up to 1,000,000,000 rows come back. Example:
			// From 20 and To 10 returns rows 21 to 30 of the sorted result.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// The command text goes in element 0 of the return pair.
			GXv_Object2[0] = scmdbuf;
			// The flag array goes in element 1; it lists which named parameters the text contains,
			// and it carries no value for the paging parameters.
			GXv_Object2[1] = GXv_int1;
			// Returns the pair; the method itself runs no query, and nothing reaches the database
			// until the caller runs the text.
			return GXv_Object2 ;
		}
	}
}
