/*
 * Builds the text of one filtered, sorted SELECT over RENRETIA_INVENTARIO_VEHICULOS and returns it
 * with a 153-entry flag array. Three dynamic filters (a selector naming a field, an operator code
 * and a value; the second and third each gated by an enabled flag) and a set of grid column
 * filters decide, block by block, whether to pass one predicate to AddWhere from the
 * DataStoreHelperBase base class. Each block that adds nothing sets its own flag slot to 1, so the
 * array records which optional predicates are absent. Predicates refer only to named @ parameters,
 * never to literal values.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Text;

namespace GeneXus.Programs {
	public partial class ralranix__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Takes four parameter groups in order. AV145–AV164 form the first dynamic filter:
		/// selector, operator code, then one value per selectable field, plus a second value for
		/// each date range. AV165–AV185 and AV186–AV206 repeat that shape for the second and third
		/// filters, each led by its enabled flag. AV207–AV236 are the grid column filters: each
		/// text column passes its exact-select value before its pattern value, and each numeric or
		/// date column passes a from/to pair. The result holds the SQL string at index 0 and the
		/// flag array at index 1.
		/// </summary>
		protected object[] conditional_P009F8(IGxContext context, string AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, short AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1, string AV147Renretia_inventario_vehiculoswwds_3_tbcountry1, string AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1, string AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1, string AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1, string AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1, int AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1, string AV153Renretia_inventario_vehiculoswwds_9_iv_vin1, string AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1, string AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1, string AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1, short AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1, DateTime AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1, DateTime AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1, DateTime AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1, DateTime AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1, DateTime AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1, DateTime AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1, string AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1, bool AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2, string AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, short AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2, string AV168Renretia_inventario_vehiculoswwds_24_tbcountry2, string AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2, string AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2, string AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2, string AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2, int AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2, string AV174Renretia_inventario_vehiculoswwds_30_iv_vin2, string AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2, string AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2, string AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2, short AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2, DateTime AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2, DateTime AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2, DateTime AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2, DateTime AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2, DateTime AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2, DateTime AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2, string AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2, bool AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3, string AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, short AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3, string AV189Renretia_inventario_vehiculoswwds_45_tbcountry3, string AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3, string AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3, string AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3, string AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3, int AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3, string AV195Renretia_inventario_vehiculoswwds_51_iv_vin3, string AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3, string AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3, string AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3, short AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3, DateTime AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3, DateTime AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3, DateTime AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3, DateTime AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3, DateTime AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3, DateTime AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3, string AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3, string AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel, string AV207Renretia_inventario_vehiculoswwds_63_tftbcountry, string AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel, string AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid, string AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel, string AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer, string AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel, string AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca, string AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel, string AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo, int AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad, int AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to, string AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel, string AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin, string AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel, string AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs, string AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel, string AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa, string AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel, string AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra, short AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado, short AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to, DateTime AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra, DateTime AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to, DateTime AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso, DateTime AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to, DateTime AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha, DateTime AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to, string AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel, string AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora, string A1tbCountry, string A2VELRANEXGrupoID, string A505IV_CodigoDealer, string A511IV_CodigoMarca, string A513IV_CodigoModelo, int A401IV_CodigoUnidad, string A509IV_VIN, string A507IV_NombreVELRANEX, string A506IV_NombreEmpresa, string A406IV_DocumentoCompra, short A1191IV_Homologado, DateTime A407IV_FechaCompra, DateTime A541IV_FechaIngreso, DateTime A1189IV_CargaFecha, string A1190IV_CargaHora ) {
			// Collects predicate text only, never the SELECT itself. When every block below
			// declines, it stays empty and the finished command returns the whole table in name
			// order, with all 153 flags set to 1.
			StringBuilder scmdbuf = new StringBuilder();
			// Holds the command text as it grows: first the fixed SELECT, then the predicates, and
			// last the ORDER BY, in that order.
			String cmdBufferTmp;
			// One slot per optional predicate, 153 in all: 41 for each of the three dynamic
			// filters (indices 0–40, 41–81 and 82–122) and 30 for the grid column filters
			// (123–152). C# starts every slot at 0. Each block below writes 1 into its own slot
			// only when it adds nothing, so 0 means present in the SQL and 1 means absent. Adding
			// or removing a block changes this size and shifts every later index.
			short[] conditionalBuild = new short[153];
			// Two-element result: index 0 receives the finished command text and index 1 the flag
			// array.
			Object[] GXv_Object3 = new Object [2] ;
			// The fifteen columns are listed in a fixed order, so anything that reads a row by
			// position sees IV_NombreVELRANEX first and tbCountry last. The text stops at the
			// table name with no WHERE keyword. Whatever scmdbuf holds is appended straight after
			// it, so any joining keywords between predicates come from AddWhere.
			cmdBufferTmp = "SELECT [IV_NombreVELRANEX], [IV_CargaHora], [IV_CargaFecha], [IV_FechaIngreso], [IV_FechaCompra], [IV_Homologado], [IV_DocumentoCompra], "
			+ " [IV_NombreEmpresa], [IV_VIN], [IV_CodigoUnidad], [IV_CodigoModelo], [IV_CodigoMarca], [IV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_INVENTARIO_VEHICULOS]";
			// First dynamic filter, slot 0, text operator 0 on the country. Unlike the second and
			// third filters it has no enabled flag, so it is tested on every call. A text value
			// counts as given only if something is left after RTrim, so a value of only spaces is
			// treated as empty and adds no predicate. Operator 0 uses the bound value as the whole
			// LIKE pattern, so any wildcard has to be inside that value.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1)) ) )
			{
				// The pattern is referenced as @lV147…, an lV-prefixed name rather than the AV
				// name of the argument. The value for that name therefore has to be bound by
				// whatever executes this command; this method only writes the placeholder.
				AddWhere(scmdbuf, "([tbCountry] like @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is marked absent here. This also happens when the selector names a
				// different field, when the operator is anything other than 0, or when the country
				// value is blank.
				conditionalBuild[0] = 1;
			}
			// Slot 1: operator 1 on the same country value. The SQL itself puts '%' in front of
			// the bound pattern, so the column may have any leading text. Example: selector
			// TBCOUNTRY, operator 1, value "AB " — RTrim leaves "AB", so this predicate is added
			// and slot 1 stays 0, while the block above has already set slot 0 to 1.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Renretia_inventario_vehiculoswwds_3_tbcountry1)) ) )
			{
				// For one selector and value, at most one of the two country blocks fires, because
				// they test the same inputs against different operator codes, 0 and 1.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV147Renretia_inventario_vehiculoswwds_3_tbcountry1)");
			}
			else
			{
				// With selector TBCOUNTRY, an operator code other than 0 or 1 leaves both country
				// slots at 1 and adds no country predicate.
				conditionalBuild[1] = 1;
			}
			// Slot 2: the selector literal CCSGRUPOID filters the VELRANEXGrupoID column. The
			// selector text and the column name are separate strings, so renaming one does not
			// change the other.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) ) )
			{
				// The group pattern is bound under @lV148…, following the same lV naming as the
				// country pattern.
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 is set whenever the group selector, operator 0 or a non-blank AV148 is
				// missing.
				conditionalBuild[2] = 1;
			}
			// Slot 3: operator 1 on the group value. As with the country pair, at most one of
			// slots 2 and 3 can be 0 on any call.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)) ) )
			{
				// The '%' is SQL text placed before the parameter and is not part of the bound
				// value, so a pattern value without wildcards still allows any leading characters
				// here.
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV148Renretia_inventario_vehiculoswwds_4_ccsgrupoid1)");
			}
			else
			{
				conditionalBuild[3] = 1;
			}
			// Slots 4 and 5 apply the same two text operators to IV_CodigoDealer, keyed by
			// selector IV_CODIGODEALER and argument AV149.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				// Slot 4 absent: no plain dealer pattern for this call.
				conditionalBuild[4] = 1;
			}
			// Slot 5: dealer code with the leading '%' form, used for operator 1 only.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGODEALER") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV149Renretia_inventario_vehiculoswwds_5_iv_codigodealer1)");
			}
			else
			{
				conditionalBuild[5] = 1;
			}
			// Slots 6 and 7: brand code column IV_CodigoMarca with argument AV150, using the same
			// blank test and the same two LIKE forms.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				conditionalBuild[6] = 1;
			}
			// Slot 7 mirrors slot 5 for the brand code.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMARCA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV150Renretia_inventario_vehiculoswwds_6_iv_codigomarca1)");
			}
			else
			{
				conditionalBuild[7] = 1;
			}
			// Slots 8 and 9: model code column IV_CodigoModelo with argument AV151.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				conditionalBuild[8] = 1;
			}
			// Slot 9: leading-wildcard form for the model code.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOMODELO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV151Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1)");
			}
			else
			{
				conditionalBuild[9] = 1;
			}
			// Slot 10 begins the numeric operators for IV_CodigoUnidad, where codes 0, 1 and 2
			// mean <, = and > instead of the two LIKE forms. The value 0 means "not given", so a
			// comparison against unit code 0 can never be requested through this selector. The
			// value is bound directly under its AV name, with no lV counterpart.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				// Example: selector IV_CODIGOUNIDAD, operator 0, value 42 adds a predicate keeping
				// unit codes below 42. The next two blocks then set slots 11 and 12 to 1.
				AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				// Slot 10 is set for every operator other than 0, and also when the unit value is
				// 0.
				conditionalBuild[10] = 1;
			}
			// Slot 11: operator 1 means equality for this numeric field, whereas for the text
			// fields it meant a LIKE with a leading '%'. The meaning of an operator code depends
			// on which field is selected.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				conditionalBuild[11] = 1;
			}
			// Slot 12: operator 2 is a strict greater-than. Operator 3, which the date fields use
			// for a range, matches none of the three unit-code blocks, so it leaves slots 10–12 at
			// 1 and filters nothing.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CODIGOUNIDAD") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV152Renretia_inventario_vehiculoswwds_8_iv_codigounidad1)");
			}
			else
			{
				// Slot 12 absent: no greater-than on the unit code for this call.
				conditionalBuild[12] = 1;
			}
			// Slots 13 and 14 return to the two text forms, for IV_VIN with argument AV153.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				conditionalBuild[13] = 1;
			}
			// Slot 14: the leading-wildcard form on IV_VIN.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_VIN") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Renretia_inventario_vehiculoswwds_9_iv_vin1)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV153Renretia_inventario_vehiculoswwds_9_iv_vin1)");
			}
			else
			{
				conditionalBuild[14] = 1;
			}
			// Slots 15 and 16: selector IV_NOMBRECCS filters the IV_NombreVELRANEX column, which
			// is also the column the final ORDER BY sorts on.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				conditionalBuild[15] = 1;
			}
			// Slot 16: leading-wildcard form on IV_NombreVELRANEX with argument AV154.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBRECCS") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV154Renretia_inventario_vehiculoswwds_10_iv_nombreccs1)");
			}
			else
			{
				conditionalBuild[16] = 1;
			}
			// Slots 17 and 18: company name column IV_NombreEmpresa with argument AV155, with the
			// same blank test after RTrim.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				conditionalBuild[17] = 1;
			}
			// Slot 18: leading-wildcard form for the company name.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_NOMBREEMPRESA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV155Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1)");
			}
			else
			{
				conditionalBuild[18] = 1;
			}
			// Slots 19 and 20: purchase document column IV_DocumentoCompra with argument AV156.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				conditionalBuild[19] = 1;
			}
			// Slot 20: leading-wildcard form for the purchase document.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_DOCUMENTOCOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV156Renretia_inventario_vehiculoswwds_12_iv_documentocompra1)");
			}
			else
			{
				conditionalBuild[20] = 1;
			}
			// Slots 21–23: IV_Homologado uses the same <, = and > codes as the unit code, taking a
			// short argument. Because 0 means "not given", equality with 0 cannot be requested
			// here. Example: operator 1 with value 1 adds only the equality predicate, and slots
			// 21 and 23 are set to 1.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] < @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				conditionalBuild[21] = 1;
			}
			// Slot 22: equality on IV_Homologado, added only for operator 1 with a non-zero AV157.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] = @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				conditionalBuild[22] = 1;
			}
			// Slot 23: greater-than on IV_Homologado. As with the unit code, operator 3 falls
			// through all three blocks here.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_HOMOLOGADO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] > @AV157Renretia_inventario_vehiculoswwds_13_iv_homologado1)");
			}
			else
			{
				conditionalBuild[23] = 1;
			}
			// Slot 24 begins the date operators for IV_FechaCompra. Codes 0, 1 and 2 give <, = and
			// >, and code 3 is a range built from two independent predicates in slots 27 and 28.
			// DateTime.MinValue marks an unset date, so that value can never act as a bound.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				// Operator 0 is strictly earlier than the AV158 value; the date itself is
				// excluded.
				AddWhere(scmdbuf, "([IV_FechaCompra] < @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				conditionalBuild[24] = 1;
			}
			// Slot 25: operator 1 adds an equality predicate on the purchase date using the same
			// AV158 value.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] = @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				conditionalBuild[25] = 1;
			}
			// Slot 26: strictly later than AV158, the mirror of slot 24.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] > @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				conditionalBuild[26] = 1;
			}
			// Slot 27: inclusive lower bound of the range, taken from the same AV158 value that
			// codes 0–2 use.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV158Renretia_inventario_vehiculoswwds_14_iv_fechacompra1)");
			}
			else
			{
				conditionalBuild[27] = 1;
			}
			// Slot 28: inclusive upper bound, from the separate AV159 argument. The two bounds are
			// tested separately. Operator 3 with only a from date yields just the >= predicate
			// (slot 27 = 0, slot 28 = 1); with only a to date, just the <= predicate; with
			// neither, no predicate. If from is later than to, both predicates are still added,
			// and no row can satisfy both.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHACOMPRA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV159Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1)");
			}
			else
			{
				// Slot 28 absent: there is no upper bound on the purchase date from this filter.
				conditionalBuild[28] = 1;
			}
			// Slots 29–33 repeat the five date forms for IV_FechaIngreso. AV160 is both the single
			// value for codes 0–2 and the from-bound for code 3, and AV161 is the to-bound.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				conditionalBuild[29] = 1;
			}
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				conditionalBuild[30] = 1;
			}
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				conditionalBuild[31] = 1;
			}
			// Slot 32: inclusive lower bound of the arrival-date range; an unset AV161 does not
			// stop it from being added.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV160Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1)");
			}
			else
			{
				conditionalBuild[32] = 1;
			}
			// Slot 33: inclusive upper bound of the arrival-date range, added even when AV160 is
			// unset.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_FECHAINGRESO") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV161Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1)");
			}
			else
			{
				conditionalBuild[33] = 1;
			}
			// Slots 34–38 repeat the five date forms for IV_CargaFecha, with AV162 as value or
			// from-bound and AV163 as to-bound.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] < @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				conditionalBuild[34] = 1;
			}
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] = @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				conditionalBuild[35] = 1;
			}
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] > @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				conditionalBuild[36] = 1;
			}
			// Slot 37: lower bound of the load-date range.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV162Renretia_inventario_vehiculoswwds_18_iv_cargafecha1)");
			}
			else
			{
				conditionalBuild[37] = 1;
			}
			// Slot 38: upper bound of the load-date range. It is the last date slot of the first
			// filter.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAFECHA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV163Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1)");
			}
			else
			{
				conditionalBuild[38] = 1;
			}
			// Slots 39 and 40 close the first filter with the two text forms on IV_CargaHora. The
			// column is filtered as text rather than as a time value, so operator codes 2 and 3
			// add nothing for it.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				conditionalBuild[39] = 1;
			}
			// Slot 40 is the last slot of the first dynamic filter; the second filter's slots
			// start right after it at 41.
			if ( StringUtil.StrCmp(AV145Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1, "IV_CARGAHORA") == 0 && ( AV146Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV164Renretia_inventario_vehiculoswwds_20_iv_cargahora1)");
			}
			else
			{
				conditionalBuild[40] = 1;
			}
			// Second dynamic filter, slots 41–81. Every block here first requires the enabled flag
			// AV165; when it is false, all 41 slots are set to 1 whatever the selector, operator
			// and values are. Field order and operator codes match the first filter exactly,
			// shifted by 41, so slot 41 + k corresponds to slot k of the first filter.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2)) ) )
			{
				// The first and second filters are evaluated separately, so both may select the
				// same field. Each then adds its own predicate under its own parameter name, for
				// example @lV147… and @lV168… for the country, and both appear in the command.
				AddWhere(scmdbuf, "([tbCountry] like @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				// Slot 41 absent; this includes every call where the second filter is disabled.
				conditionalBuild[41] = 1;
			}
			// Slot 42: country with the leading '%' form, the counterpart of slot 1.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_vehiculoswwds_24_tbcountry2)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV168Renretia_inventario_vehiculoswwds_24_tbcountry2)");
			}
			else
			{
				conditionalBuild[42] = 1;
			}
			// Slots 43 and 44: group column VELRANEXGrupoID with argument AV169, under the same
			// CCSGRUPOID selector.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				conditionalBuild[43] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV169Renretia_inventario_vehiculoswwds_25_ccsgrupoid2)");
			}
			else
			{
				conditionalBuild[44] = 1;
			}
			// Slots 45 and 46: dealer code with argument AV170.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				conditionalBuild[45] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGODEALER") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV170Renretia_inventario_vehiculoswwds_26_iv_codigodealer2)");
			}
			else
			{
				conditionalBuild[46] = 1;
			}
			// Slots 47 and 48: brand code with argument AV171.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				conditionalBuild[47] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMARCA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV171Renretia_inventario_vehiculoswwds_27_iv_codigomarca2)");
			}
			else
			{
				conditionalBuild[48] = 1;
			}
			// Slots 49 and 50: model code with argument AV172.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				conditionalBuild[49] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOMODELO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV172Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2)");
			}
			else
			{
				conditionalBuild[50] = 1;
			}
			// Slots 51–53: unit code with <, = and > against AV173. Example: enabled, selector
			// IV_CODIGOUNIDAD, operator 2, value 7 sets slots 51 and 52 to 1 and leaves slot 53 at
			// 0 with a greater-than-7 predicate.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				conditionalBuild[51] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				conditionalBuild[52] = 1;
			}
			// Slot 53: strict greater-than on the unit code for the second filter.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CODIGOUNIDAD") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV173Renretia_inventario_vehiculoswwds_29_iv_codigounidad2)");
			}
			else
			{
				conditionalBuild[53] = 1;
			}
			// Slots 54 and 55: VIN with argument AV174.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				conditionalBuild[54] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_VIN") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_inventario_vehiculoswwds_30_iv_vin2)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV174Renretia_inventario_vehiculoswwds_30_iv_vin2)");
			}
			else
			{
				conditionalBuild[55] = 1;
			}
			// Slots 56 and 57: IV_NombreVELRANEX through the IV_NOMBRECCS selector, argument
			// AV175.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				conditionalBuild[56] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBRECCS") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV175Renretia_inventario_vehiculoswwds_31_iv_nombreccs2)");
			}
			else
			{
				conditionalBuild[57] = 1;
			}
			// Slots 58 and 59: company name with argument AV176.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				conditionalBuild[58] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_NOMBREEMPRESA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV176Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2)");
			}
			else
			{
				conditionalBuild[59] = 1;
			}
			// Slots 60 and 61: purchase document with argument AV177.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				conditionalBuild[60] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_DOCUMENTOCOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV177Renretia_inventario_vehiculoswwds_33_iv_documentocompra2)");
			}
			else
			{
				conditionalBuild[61] = 1;
			}
			// Slots 62–64: IV_Homologado with <, = and > against AV178, where 0 again means no
			// filter.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] < @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				conditionalBuild[62] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] = @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				conditionalBuild[63] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_HOMOLOGADO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] > @AV178Renretia_inventario_vehiculoswwds_34_iv_homologado2)");
			}
			else
			{
				conditionalBuild[64] = 1;
			}
			// Slots 65–69: purchase-date forms for the second filter. Codes 0–2 use AV179, and the
			// range bounds in slots 68 and 69 use AV179 and AV180.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] < @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				conditionalBuild[65] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] = @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				conditionalBuild[66] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] > @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				conditionalBuild[67] = 1;
			}
			// Slot 68: range lower bound, independent of whether AV180 is set.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV179Renretia_inventario_vehiculoswwds_35_iv_fechacompra2)");
			}
			else
			{
				conditionalBuild[68] = 1;
			}
			// Slot 69: range upper bound from AV180.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHACOMPRA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV180Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2)");
			}
			else
			{
				conditionalBuild[69] = 1;
			}
			// Slots 70–74: arrival-date forms, with AV181 as value or from-bound and AV182 as
			// to-bound.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				conditionalBuild[70] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				conditionalBuild[71] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				conditionalBuild[72] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV181Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2)");
			}
			else
			{
				conditionalBuild[73] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_FECHAINGRESO") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV182Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2)");
			}
			else
			{
				conditionalBuild[74] = 1;
			}
			// Slots 75–79: load-date forms, with AV183 as value or from-bound and AV184 as
			// to-bound.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] < @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				conditionalBuild[75] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] = @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				conditionalBuild[76] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] > @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				conditionalBuild[77] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV183Renretia_inventario_vehiculoswwds_39_iv_cargafecha2)");
			}
			else
			{
				conditionalBuild[78] = 1;
			}
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAFECHA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV184Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2)");
			}
			else
			{
				conditionalBuild[79] = 1;
			}
			// Slots 80 and 81 end the second filter with the text forms on IV_CargaHora, argument
			// AV185.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				conditionalBuild[80] = 1;
			}
			// Slot 81 is the second filter's last slot; the third filter starts at 82.
			if ( AV165Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2, "IV_CARGAHORA") == 0 && ( AV167Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV185Renretia_inventario_vehiculoswwds_41_iv_cargahora2)");
			}
			else
			{
				conditionalBuild[81] = 1;
			}
			// Third dynamic filter, slots 82–122, gated by AV186 and otherwise identical to the
			// first filter shifted by 82. Its enabled flag is tested on its own, so the third
			// filter can be active while the second is disabled.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				// Slot 82 absent, which includes every call with the third filter disabled.
				conditionalBuild[82] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_inventario_vehiculoswwds_45_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV189Renretia_inventario_vehiculoswwds_45_tbcountry3)");
			}
			else
			{
				conditionalBuild[83] = 1;
			}
			// Slots 84 and 85: group column with argument AV190.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				conditionalBuild[84] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV190Renretia_inventario_vehiculoswwds_46_ccsgrupoid3)");
			}
			else
			{
				conditionalBuild[85] = 1;
			}
			// Slots 86 and 87: dealer code with argument AV191.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				conditionalBuild[86] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGODEALER") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like '%' + @lV191Renretia_inventario_vehiculoswwds_47_iv_codigodealer3)");
			}
			else
			{
				conditionalBuild[87] = 1;
			}
			// Slots 88 and 89: brand code with argument AV192.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				conditionalBuild[88] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMARCA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like '%' + @lV192Renretia_inventario_vehiculoswwds_48_iv_codigomarca3)");
			}
			else
			{
				conditionalBuild[89] = 1;
			}
			// Slots 90 and 91: model code with argument AV193.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				conditionalBuild[90] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOMODELO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like '%' + @lV193Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3)");
			}
			else
			{
				conditionalBuild[91] = 1;
			}
			// Slots 92–94: unit code against AV194; 0 means no filter, and operator 3 adds
			// nothing.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] < @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				conditionalBuild[92] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] = @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				conditionalBuild[93] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CODIGOUNIDAD") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] > @AV194Renretia_inventario_vehiculoswwds_50_iv_codigounidad3)");
			}
			else
			{
				conditionalBuild[94] = 1;
			}
			// Slots 95 and 96: VIN with argument AV195.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				conditionalBuild[95] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_VIN") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_vehiculoswwds_51_iv_vin3)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like '%' + @lV195Renretia_inventario_vehiculoswwds_51_iv_vin3)");
			}
			else
			{
				conditionalBuild[96] = 1;
			}
			// Slots 97 and 98: IV_NombreVELRANEX with argument AV196.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				conditionalBuild[97] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBRECCS") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like '%' + @lV196Renretia_inventario_vehiculoswwds_52_iv_nombreccs3)");
			}
			else
			{
				conditionalBuild[98] = 1;
			}
			// Slots 99 and 100: company name with argument AV197.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				conditionalBuild[99] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_NOMBREEMPRESA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like '%' + @lV197Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3)");
			}
			else
			{
				conditionalBuild[100] = 1;
			}
			// Slots 101 and 102: purchase document with argument AV198.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				conditionalBuild[101] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_DOCUMENTOCOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like '%' + @lV198Renretia_inventario_vehiculoswwds_54_iv_documentocompra3)");
			}
			else
			{
				conditionalBuild[102] = 1;
			}
			// Slots 103–105: IV_Homologado against AV199.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] < @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				conditionalBuild[103] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] = @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				conditionalBuild[104] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_HOMOLOGADO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] > @AV199Renretia_inventario_vehiculoswwds_55_iv_homologado3)");
			}
			else
			{
				conditionalBuild[105] = 1;
			}
			// Slots 106–110: purchase-date forms for the third filter, with AV200 and AV201 as
			// range bounds.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] < @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				conditionalBuild[106] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] = @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				conditionalBuild[107] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] > @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				conditionalBuild[108] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV200Renretia_inventario_vehiculoswwds_56_iv_fechacompra3)");
			}
			else
			{
				conditionalBuild[109] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHACOMPRA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV201Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3)");
			}
			else
			{
				conditionalBuild[110] = 1;
			}
			// Slots 111–115: arrival-date forms, with AV202 and AV203.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] < @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				conditionalBuild[111] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] = @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				conditionalBuild[112] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] > @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				conditionalBuild[113] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV202Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3)");
			}
			else
			{
				conditionalBuild[114] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_FECHAINGRESO") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3) ) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV203Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3)");
			}
			else
			{
				conditionalBuild[115] = 1;
			}
			// Slots 116–120: load-date forms, with AV204 and AV205.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] < @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				conditionalBuild[116] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] = @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				conditionalBuild[117] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] > @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				conditionalBuild[118] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV204Renretia_inventario_vehiculoswwds_60_iv_cargafecha3)");
			}
			else
			{
				conditionalBuild[119] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAFECHA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV205Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3)");
			}
			else
			{
				conditionalBuild[120] = 1;
			}
			// Slots 121 and 122 end the third filter; 122 is the last dynamic-filter slot.
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				conditionalBuild[121] = 1;
			}
			if ( AV186Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV187Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3, "IV_CARGAHORA") == 0 && ( AV188Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like '%' + @lV206Renretia_inventario_vehiculoswwds_62_iv_cargahora3)");
			}
			else
			{
				conditionalBuild[122] = 1;
			}
			// The grid column filters start at slot 123. For each text column, a pair of blocks
			// works as a choice: the exact-select value (_sel) wins when it is non-blank, and the
			// pattern value is used only when _sel is blank. Here, slot 123 is the country LIKE,
			// added only if AV208 is blank and AV207 is not.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_inventario_vehiculoswwds_63_tftbcountry)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV207Renretia_inventario_vehiculoswwds_63_tftbcountry)");
			}
			else
			{
				// Slot 123 is set whenever an exact country value is given, even if a pattern was
				// also passed.
				conditionalBuild[123] = 1;
			}
			// Slot 124: exact equality on tbCountry. Example: _sel "AB" with pattern "X" gives
			// only this predicate, and slot 123 is 1 even though a pattern was passed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV208Renretia_inventario_vehiculoswwds_64_tftbcountry_sel)");
			}
			else
			{
				conditionalBuild[124] = 1;
			}
			// Slots 125 and 126 make the same choice for VELRANEXGrupoID, with AV210 taking
			// precedence over AV209.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV209Renretia_inventario_vehiculoswwds_65_tfccsgrupoid)");
			}
			else
			{
				conditionalBuild[125] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV210Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel)");
			}
			else
			{
				conditionalBuild[126] = 1;
			}
			// Slots 127 and 128: dealer code choice, with AV212 exact before AV211 pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] like @lV211Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer)");
			}
			else
			{
				conditionalBuild[127] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)) )
			{
				AddWhere(scmdbuf, "([IV_CodigoDealer] = @AV212Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel)");
			}
			else
			{
				conditionalBuild[128] = 1;
			}
			// Slots 129 and 130: brand code choice, AV214 before AV213.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] like @lV213Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca)");
			}
			else
			{
				conditionalBuild[129] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)) )
			{
				AddWhere(scmdbuf, "([IV_CodigoMarca] = @AV214Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel)");
			}
			else
			{
				conditionalBuild[130] = 1;
			}
			// Slots 131 and 132: model code choice, AV216 before AV215.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)) ) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] like @lV215Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo)");
			}
			else
			{
				conditionalBuild[131] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)) )
			{
				AddWhere(scmdbuf, "([IV_CodigoModelo] = @AV216Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel)");
			}
			else
			{
				conditionalBuild[132] = 1;
			}
			// Slots 133 and 134 give IV_CodigoUnidad an inclusive range. Each bound is checked on
			// its own, and 0 means no bound. Example: from 10 and to 0 adds only the >= 10
			// predicate, so slot 133 = 0 and slot 134 = 1.
			if ( ! (0==AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] >= @AV217Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad)");
			}
			else
			{
				conditionalBuild[133] = 1;
			}
			// An upper bound alone also works: from 0 and to 20 adds only the <= 20 predicate.
			if ( ! (0==AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to) )
			{
				AddWhere(scmdbuf, "([IV_CodigoUnidad] <= @AV218Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to)");
			}
			else
			{
				conditionalBuild[134] = 1;
			}
			// Slots 135 and 136: VIN choice, with AV220 exact before AV219 pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)) ) )
			{
				AddWhere(scmdbuf, "([IV_VIN] like @lV219Renretia_inventario_vehiculoswwds_75_tfiv_vin)");
			}
			else
			{
				conditionalBuild[135] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)) )
			{
				AddWhere(scmdbuf, "([IV_VIN] = @AV220Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel)");
			}
			else
			{
				conditionalBuild[136] = 1;
			}
			// Slots 137 and 138: IV_NombreVELRANEX choice, AV222 before AV221.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] like @lV221Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs)");
			}
			else
			{
				conditionalBuild[137] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)) )
			{
				AddWhere(scmdbuf, "([IV_NombreVELRANEX] = @AV222Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel)");
			}
			else
			{
				conditionalBuild[138] = 1;
			}
			// Slots 139 and 140: company name choice, AV224 before AV223.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)) ) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] like @lV223Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa)");
			}
			else
			{
				conditionalBuild[139] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)) )
			{
				AddWhere(scmdbuf, "([IV_NombreEmpresa] = @AV224Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel)");
			}
			else
			{
				conditionalBuild[140] = 1;
			}
			// Slots 141 and 142: purchase document choice, AV226 before AV225.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)) ) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] like @lV225Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra)");
			}
			else
			{
				conditionalBuild[141] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)) )
			{
				AddWhere(scmdbuf, "([IV_DocumentoCompra] = @AV226Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel)");
			}
			else
			{
				conditionalBuild[142] = 1;
			}
			// Slots 143 and 144: inclusive range on IV_Homologado. The rules match the unit-code
			// range, with 0 meaning unset for each bound.
			if ( ! (0==AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] >= @AV227Renretia_inventario_vehiculoswwds_83_tfiv_homologado)");
			}
			else
			{
				conditionalBuild[143] = 1;
			}
			if ( ! (0==AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to) )
			{
				AddWhere(scmdbuf, "([IV_Homologado] <= @AV228Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to)");
			}
			else
			{
				conditionalBuild[144] = 1;
			}
			// Slots 145–150 are inclusive from/to ranges on the three date columns. Each bound is
			// independent and is skipped when it equals DateTime.MinValue. They are added on top
			// of any date predicates from the dynamic filters, so a grid range and a dynamic < on
			// the same column both appear in the command.
			if ( ! (DateTime.MinValue==AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] >= @AV229Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra)");
			}
			else
			{
				conditionalBuild[145] = 1;
			}
			if ( ! (DateTime.MinValue==AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to) )
			{
				AddWhere(scmdbuf, "([IV_FechaCompra] <= @AV230Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to)");
			}
			else
			{
				conditionalBuild[146] = 1;
			}
			// Slots 147 and 148: arrival-date range from AV231 and AV232.
			if ( ! (DateTime.MinValue==AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] >= @AV231Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso)");
			}
			else
			{
				conditionalBuild[147] = 1;
			}
			if ( ! (DateTime.MinValue==AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to) )
			{
				AddWhere(scmdbuf, "([IV_FechaIngreso] <= @AV232Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to)");
			}
			else
			{
				conditionalBuild[148] = 1;
			}
			// Slots 149 and 150: load-date range from AV233 and AV234.
			if ( ! (DateTime.MinValue==AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] >= @AV233Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha)");
			}
			else
			{
				conditionalBuild[149] = 1;
			}
			if ( ! (DateTime.MinValue==AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([IV_CargaFecha] <= @AV234Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to)");
			}
			else
			{
				conditionalBuild[150] = 1;
			}
			// Slots 151 and 152: the last text pair, on IV_CargaHora. Slot 152 is the final index,
			// which is why the array has 153 entries.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)) ) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] like @lV235Renretia_inventario_vehiculoswwds_91_tfiv_cargahora)");
			}
			else
			{
				conditionalBuild[151] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)) )
			{
				AddWhere(scmdbuf, "([IV_CargaHora] = @AV236Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel)");
			}
			else
			{
				conditionalBuild[152] = 1;
			}
			// Appends all predicate text after the table name. The concatenation uses the
			// StringBuilder's string content, and when no block added anything the command is
			// unchanged at this step.
			cmdBufferTmp += scmdbuf;
			// Sorting applies on every call, so rows come back ordered by IV_NombreVELRANEX
			// whatever filters are active. It is appended after all predicates so that it stays
			// the last clause.
			cmdBufferTmp += " ORDER BY [IV_NombreVELRANEX]";
			// The finished command text goes in slot 0. It holds only parameter placeholders for
			// filter values, never the values themselves.
			GXv_Object3[0] = cmdBufferTmp;
			// The flag array itself goes in slot 1. Its entries line up with the blocks above in
			// test order.
			GXv_Object3[1] = conditionalBuild;
			// The result is read by position: the string at index 0 and the short[] of flags at
			// index 1.
			return GXv_Object3 ;
		}
	}
}
