/*
 * Builds the text of a COUNT(*) query over the RENRETIA_INVENTARIO_VEHICULOS table, together with
 * a flag array that records which of its 153 possible conditions were left out. One method reads
 * the filter inputs in a fixed order. First come three dynamic filter rows, each a selector
 * string, an operator code and per-column values. Then come grid column filters, each taking an
 * exact selected value, a like pattern, or from/to bounds. Each candidate condition is either
 * passed to AddWhere as parameterized text or has its flag slot set to 1. The SQL and the flags
 * are returned together, and slot positions must stay in step with the order of the checks.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renretia_inventario_vehiculosww__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected object [] conditional_H00473( IGxContext context ,
                                             string AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 ,
                                             short AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 ,
                                             string AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 ,
                                             string AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 ,
                                             string AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 ,
                                             string AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 ,
                                             string AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 ,
                                             int AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 ,
                                             string AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 ,
                                             string AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 ,
                                             string AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 ,
                                             string AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 ,
                                             short AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 ,
                                             DateTime AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 ,
                                             DateTime AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 ,
                                             DateTime AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 ,
                                             DateTime AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 ,
                                             DateTime AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 ,
                                             DateTime AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 ,
                                             string AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 ,
                                             bool AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 ,
                                             string AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 ,
                                             short AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 ,
                                             string AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 ,
                                             string AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 ,
                                             string AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 ,
                                             string AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 ,
                                             string AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 ,
                                             int AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 ,
                                             string AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 ,
                                             string AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 ,
                                             string AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 ,
                                             string AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 ,
                                             short AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 ,
                                             DateTime AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 ,
                                             DateTime AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 ,
                                             DateTime AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 ,
                                             DateTime AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 ,
                                             DateTime AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 ,
                                             DateTime AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 ,
                                             string AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 ,
                                             bool AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 ,
                                             string AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 ,
                                             short AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 ,
                                             string AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 ,
                                             string AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 ,
                                             string AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 ,
                                             string AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 ,
                                             string AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 ,
                                             int AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 ,
                                             string AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 ,
                                             string AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 ,
                                             string AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 ,
                                             string AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 ,
                                             short AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 ,
                                             DateTime AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 ,
                                             DateTime AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 ,
                                             DateTime AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 ,
                                             DateTime AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 ,
                                             DateTime AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 ,
                                             DateTime AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 ,
                                             string AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 ,
                                             string AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel ,
                                             string AV243Renretia_inventario_vehiculoswwds_63_tftbcountry ,
                                             string AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel ,
                                             string AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid ,
                                             string AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel ,
                                             string AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer ,
                                             string AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel ,
                                             string AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca ,
                                             string AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel ,
                                             string AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo ,
                                             int AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad ,
                                             int AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to ,
                                             string AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel ,
                                             string AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin ,
                                             string AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel ,
                                             string AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs ,
                                             string AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel ,
                                             string AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa ,
                                             string AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel ,
                                             string AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra ,
                                             short AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado ,
                                             short AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to ,
                                             DateTime AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra ,
                                             DateTime AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to ,
                                             DateTime AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso ,
                                             DateTime AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to ,
                                             DateTime AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha ,
                                             DateTime AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to ,
                                             string AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel ,
                                             string AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             string A505IV_CodigoDealer ,
                                             string A511IV_CodigoMarca ,
                                             string A513IV_CodigoModelo ,
                                             int A401IV_CodigoUnidad ,
                                             string A509IV_VIN ,
                                             string A507IV_NombreVELRANEX ,
                                             string A506IV_NombreEmpresa ,
                                             string A406IV_DocumentoCompra ,
                                             short A1191IV_Homologado ,
                                             DateTime A407IV_FechaCompra ,
                                             DateTime A541IV_FechaIngreso ,
                                             DateTime A1189IV_CargaFecha ,
                                             string A1190IV_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
		{
			// Collects every condition accepted below through AddWhere. It is joined to the base
			// SELECT only after the last column filter has been checked. Any new condition must
			// therefore be added before that concatenation, or it never reaches the query text.
			StringBuilder sWhereString = new StringBuilder();
			// Holds the command text. It starts as the bare COUNT(*) statement and later receives
			// the collected WHERE text and then the ordering suffix, in that order.
			String scmdbuf ;
			short[] GXv_int1 ;
			// Holds one slot per candidate condition, numbered in the exact order the checks run.
			// Slots 0 to 40 belong to the first dynamic filter, 41 to 81 to the second, 82 to 122
			// to the third, and 123 to 152 to the column filters. A new short array starts at all
			// zeros, so a slot that is never written stays 0 and marks a condition that was
			// emitted; 1 marks one that was skipped. Inserting or removing a check shifts every
			// later index and changes the size 153.
			GXv_int1 = new short[153] ;
			Object[] GXv_Object2 ;
			// Has exactly two slots: the command text and the flag array. Both are filled just
			// before returning.
			GXv_Object2 = new Object[2] ;
			// No WHERE text is written here. If no check below passes, sWhereString stays empty
			// and the query counts every row of the table.
			scmdbuf = "SELECT COUNT(*) FROM [RENRETIA_INVENTARIO_VEHICULOS]" ;
			// This is the first dynamic filter, text case. It has no enabled flag, so it applies
			// whenever its selector matches, unlike the second and third rows. A value counts as
			// empty after RTrim, so a value made only of blanks leaves the filter off. Example:
			// selector1 "TBCOUNTRY", operator 0 and tbcountry1 "AB  " trim to "AB", which is not
			// empty, so the tbCountry condition is added and slot 0 keeps its 0.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_inventario_vehiculoswwds_3_tbcountry1)) ) )
			{
				// Operator 0 passes the bound value straight to like, so the way it matches
				// depends entirely on whatever wildcards that value carries.
				AddWhere(sWhereString, "([tbCountry] like @lV183Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 records that the operator-0 country condition was not written. Every else
				// branch below follows the same pattern with its own slot.
				GXv_int1[0] = 1;
			}
			// Operator 1 applies to the same selector. A row holds a single operator code, so at
			// most one check of each two-operator text pair can be emitted for that row.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_inventario_vehiculoswwds_3_tbcountry1)) ) )
			{
				// The SQL itself puts '%' in front of the bound value, so any leading characters
				// in the column are accepted. Whatever must follow is decided by the bound value
				// and its own wildcards.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV183Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 flags the skipped operator-1 country condition. Slots 0 and 1 are both 1
				// whenever the selector is not "TBCOUNTRY".
				GXv_int1[1] = 1;
			}
			// The selector string "CCSGRUPOID" does not match the name of the column it filters,
			// [VELRANEXGrupoID]. A new selector has to be paired with its column explicitly,
			// because one cannot be derived from the other.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slots 2 and 3 pair up for the group id in the same way 0 and 1 do for the
				// country.
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// [IV_CodigoDealer] uses operators 0 and 1 and slots 4 and 5. An operator such as 2
			// matches neither check, so both slots get 1 and this selection adds nothing to the
			// query.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// [IV_CodigoMarca] uses slots 6 and 7 and follows the same trim-then-empty rule as
			// every other text value.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// [IV_CodigoModelo] uses slots 8 and 9. A selector that names none of the listed
			// fields leaves all 41 first-row slots at 1.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// The unit code is an int, so its operators are comparisons: 0 gives <, 1 gives = and
			// 2 gives >. Zero stands for "no value", so a filter for unit 0 cannot be expressed;
			// with codigounidad1 = 0, slots 10 to 12 are all set to 1. Example: selector
			// "IV_CODIGOUNIDAD", operator 2 and value 500 emit the > form, and only slot 12 of the
			// three stays 0.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				// Comparison conditions reference @AV-named parameters, while like conditions
				// reference @lV-named ones. Whatever binds values has to supply the exact names
				// that appear in the text.
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				// The = form is emitted only for operator 1 with a non-zero value, and it flags
				// slot 11 otherwise.
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				// The > form uses slot 12. Operator 3, which means a range for dates, has no
				// meaning here and emits nothing for the unit code.
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// [IV_VIN] uses slots 13 and 14. Example: operator 1 with vin1 "123" emits the form
			// with the leading '%', and only slot 13 is flagged.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_9_iv_vin1)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV189Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_9_iv_vin1)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV189Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// The selector "IV_NOMBRECCS" filters the [IV_NombreVELRANEX] column, another case
			// where the selector text and the column name differ. It uses slots 15 and 16.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// [IV_NombreEmpresa] uses slots 17 and 18, with the same two like forms.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// [IV_DocumentoCompra] uses slots 19 and 20, which close the text fields of the first
			// row before the short and date fields.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// [IV_Homologado] is a short, compared the same way as the unit code: 0 gives <, 1
			// gives = and 2 gives >, with 0 as the unset value. A homologado1 of 0 therefore flags
			// slots 21 to 23 and adds nothing. Example: value 1 with operator 0 emits
			// [IV_Homologado] < 1 through its parameter.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// The = form takes slot 22. Because 0 means unset, equality with 0 cannot be
			// requested.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Date fields accept four operators: 0 gives <, 1 gives =, 2 gives >, and 3 gives a
			// range. DateTime.MinValue marks an unset date, so a MinValue input acts as no filter
			// and its slot is set to 1.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// The = form compares the full DateTime. Whether a time part in the stored column lets
			// it match is decided by the data, not here.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Operator 3 writes the lower bound and the upper bound as two separate checks, each
			// depending only on its own date. Example: fechacompra1 set and fechacompra_to1 left
			// at MinValue give only the >= condition. Slot 27 stays 0 and slot 28 becomes 1, so
			// the range is open at the top.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// This is the upper bound of the range, read from the _to argument. It is looked at
			// only for operator 3, so a _to value alone never filters under operators 0 to 2. Both
			// bounds are inclusive.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// [IV_FechaIngreso] repeats the date scheme with slots 29 to 33. The range bounds of
			// operator 3 sit in slots 32 and 33.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// This is the inclusive upper bound for [IV_FechaIngreso]. If only the _to date is set
			// under operator 3, the range is open at the bottom.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// [IV_CargaFecha] uses slots 34 to 38, with the same four date operators and the same
			// inclusive, independently bounded range.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// [IV_CargaHora] is matched as text, not as a time value, with the two like forms.
			// Slots 39 and 40 close the 41 slots of the first dynamic filter.
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 ) && ( AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// This is the second dynamic filter. Every check begins with the enabled flag, and &&
			// stops evaluation there when the flag is false, so a disabled row flags all slots 41
			// to 81 whatever its selector and values hold. Otherwise the checks mirror the first
			// row one for one, offset by 41.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_inventario_vehiculoswwds_24_tbcountry2)) ) )
			{
				// Conditions from different rows accumulate. If rows one and two both select
				// "TBCOUNTRY", two separate tbCountry conditions appear in the text, each bound to
				// its own parameter.
				AddWhere(sWhereString, "([tbCountry] like @lV204Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_inventario_vehiculoswwds_24_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV204Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// The group id for the second row again targets [VELRANEXGrupoID], with slots 43 and
			// 44.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// [IV_CodigoDealer] for row two uses slots 45 and 46.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			// [IV_CodigoMarca] and [IV_CodigoModelo] for row two follow in slots 47 to 50.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// The unit code comparisons for the second row use slots 51 to 53. An AV209 of 0
			// leaves all three off, just as an AV188 of 0 does for row one.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// [IV_VIN] for row two uses slots 54 and 55.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_30_iv_vin2)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV210Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_30_iv_vin2)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV210Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Row two's "IV_NOMBRECCS" also maps to [IV_NombreVELRANEX], with slots 56 and 57.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// [IV_NombreEmpresa] and [IV_DocumentoCompra] for row two use slots 58 to 61.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// [IV_Homologado] for row two uses slots 62 to 64, with 0 in AV214 meaning unset.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// [IV_FechaCompra] for row two uses slots 65 to 69. Combined with row one, narrower
			// ranges are possible. Example: row one with operator 2 on one date and row two with
			// operator 0 on a later date together keep only dates strictly between the two.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// In row two, operator 3 writes its lower bound to slot 68 and its upper bound to slot
			// 69, independently of each other.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// [IV_FechaIngreso] for row two uses slots 70 to 74, with the range bounds in 73 and
			// 74.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// [IV_CargaFecha] for row two uses slots 75 to 79, with MinValue in AV219 or AV220
			// leaving that bound out.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// [IV_CargaHora] for row two uses slots 80 and 81, which end the second row's block.
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 ) && ( AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// This is the third dynamic filter, gated by its own enabled flag in the same way as
			// row two. Its block spans slots 82 to 122 and mirrors row one offset by 82. Rows two
			// and three are independent, so row three can be enabled while row two is not.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_45_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV225Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_45_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV225Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// The group id for row three again maps to [VELRANEXGrupoID], with slots 84 and 85.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// [IV_CodigoDealer], [IV_CodigoMarca] and [IV_CodigoModelo] for row three use slots 86
			// to 91, in the same pairing as the other rows.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like '%' + @lV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like '%' + @lV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like '%' + @lV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// The unit code comparisons for row three use slots 92 to 94. An AV230 of 0 means
			// unset.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] < @AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] = @AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] > @AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// [IV_VIN] for row three uses slots 95 and 96.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_inventario_vehiculoswwds_51_iv_vin3)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV231Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_inventario_vehiculoswwds_51_iv_vin3)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like '%' + @lV231Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Row three's "IV_NOMBRECCS" selector again filters [IV_NombreVELRANEX], with slots 97
			// and 98.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like '%' + @lV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// [IV_NombreEmpresa] and [IV_DocumentoCompra] for row three use slots 99 to 102.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like '%' + @lV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like '%' + @lV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// [IV_Homologado] for row three uses slots 103 to 105.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] < @AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] = @AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(sWhereString, "([IV_Homologado] > @AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// [IV_FechaCompra] for row three uses slots 106 to 110. Example: operator 3 with both
			// dates set emits both the >= and the <= condition, leaving slots 109 and 110 at 0 and
			// flagging 106 to 108.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] < @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] = @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] > @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// [IV_FechaIngreso] for row three uses slots 111 to 115.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] < @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] = @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] > @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// [IV_CargaFecha] for row three uses slots 116 to 120.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] < @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] = @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] > @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// [IV_CargaHora] for row three uses slots 121 and 122, the last dynamic-filter slots.
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			if ( AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 ) && ( AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like '%' + @lV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// The column filters come next and need no selector or enabled flag. For each text
			// column, the _sel value takes precedence: the like form is added only when _sel is
			// empty after trimming and the typed text is not. Example: tftbcountry "A" with
			// tftbcountry_sel "" adds the like condition at slot 123. Setting _sel to "AB" instead
			// skips it and adds the equality at slot 124.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_inventario_vehiculoswwds_63_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV243Renretia_inventario_vehiculoswwds_63_tftbcountry)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// A non-empty _sel gives an exact = match. The typed text is then ignored, so the two
			// conditions of a pair never appear together.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// The group id column filter works on [VELRANEXGrupoID], with slots 125 and 126
			// following the same precedence rule.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// The [IV_CodigoDealer] column filter uses slots 127 and 128.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] like @lV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoDealer] = @AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// The [IV_CodigoMarca] and [IV_CodigoModelo] column filters use slots 129 to 132.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] like @lV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoMarca] = @AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] like @lV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_CodigoModelo] = @AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// The unit code range uses inclusive bounds, each applied on its own, with 0 meaning
			// unset. Example: from 100 and to 0 give only [IV_CodigoUnidad] >= 100, keep slot 133
			// at 0 and set slot 134 to 1.
			if ( ! (0==AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] >= @AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// This is the upper bound at slot 134. If from is greater than to, both conditions are
			// still written and the count simply finds no matching rows.
			if ( ! (0==AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
			{
				AddWhere(sWhereString, "([IV_CodigoUnidad] <= @AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// The [IV_VIN] column filter uses slots 135 and 136.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] like @lV255Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_VIN] = @AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			// The [IV_NombreVELRANEX] column filter uses slots 137 and 138.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] like @lV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreVELRANEX] = @AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// The [IV_NombreEmpresa] and [IV_DocumentoCompra] column filters use slots 139 to 142.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] like @lV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_NombreEmpresa] = @AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] like @lV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_DocumentoCompra] = @AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			// The [IV_Homologado] range uses inclusive bounds at slots 143 and 144. A bound of 0
			// is treated as unset, so a range starting at 0 is written with only its upper bound.
			if ( ! (0==AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
			{
				AddWhere(sWhereString, "([IV_Homologado] >= @AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			if ( ! (0==AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
			{
				AddWhere(sWhereString, "([IV_Homologado] <= @AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
			}
			else
			{
				GXv_int1[144] = 1;
			}
			// The date ranges for [IV_FechaCompra], [IV_FechaIngreso] and [IV_CargaFecha] take
			// slots 145 to 150 in from/to pairs, with MinValue meaning an open end.
			if ( ! (DateTime.MinValue==AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] >= @AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
			}
			else
			{
				GXv_int1[145] = 1;
			}
			if ( ! (DateTime.MinValue==AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
			{
				AddWhere(sWhereString, "([IV_FechaCompra] <= @AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
			}
			else
			{
				GXv_int1[146] = 1;
			}
			if ( ! (DateTime.MinValue==AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] >= @AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
			}
			else
			{
				GXv_int1[147] = 1;
			}
			if ( ! (DateTime.MinValue==AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
			{
				AddWhere(sWhereString, "([IV_FechaIngreso] <= @AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
			}
			else
			{
				GXv_int1[148] = 1;
			}
			if ( ! (DateTime.MinValue==AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] >= @AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
			}
			else
			{
				GXv_int1[149] = 1;
			}
			if ( ! (DateTime.MinValue==AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([IV_CargaFecha] <= @AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
			}
			else
			{
				GXv_int1[150] = 1;
			}
			// [IV_CargaHora] takes the last pair, slots 151 and 152. Slot 152 is the final index
			// of the 153-slot array.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] like @lV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
			}
			else
			{
				GXv_int1[151] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([IV_CargaHora] = @AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
			}
			else
			{
				GXv_int1[152] = 1;
			}
			// The collected conditions are appended with no separator added here, so whatever
			// AddWhere produced is taken as the whole clause.
			scmdbuf = scmdbuf + sWhereString;
			// Every branch of this chain appends an empty string, including the final else. The
			// returned text therefore never carries an ORDER BY, whatever AV14OrderedBy (codes 1
			// to 15 are tested) and AV15OrderedDsc hold, and a row count does not depend on order.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else
			{
				// Order codes outside 1 to 15 land here and, like the tested codes, leave the text
				// unchanged.
				scmdbuf += "";
			}
			// The text is stored only after the ordering step, so it is the finished command.
			GXv_Object2[0] = scmdbuf;
			// The flag array is handed out as it stands. Slot i pairs with the i-th check above,
			// so its reader must follow the same order.
			GXv_Object2[1] = GXv_int1;
			// The caller receives both parts in one array: the string at index 0 and the short[]
			// at index 1.
			return GXv_Object2 ;
		}

	}

}
