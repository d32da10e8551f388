/*
 * Builds the text of one filtered SQL SELECT over the RENRETIA_VENTAS_VNVO table, together with a
 * flag array, from the filter values a grid-style screen collects. The single method runs a fixed
 * chain of 144 checks in a set order: 38 for each of three dynamic filter slots (a selector naming
 * a column, an operator code and one value per column), then 30 for per-column filters that take
 * an exact pick, a pattern or a from/to range. A check whose condition applies hands a SQL
 * fragment with a named @ placeholder to AddWhere, which collects it into a shared StringBuilder.
 * A check that does not apply writes 1 into its own slot of a short array instead. The finished
 * statement text and that array go back together in a two-element object array, so slot numbers
 * must stay tied to the order of the checks.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: index 0 is the finished SELECT text with its collected
		/// conditions and ORDER BY clause, and index 1 is a 144-entry short array in which 1 marks
		/// a condition that was not added and 0 marks one that was. Only the filter arguments (the
		/// AV-prefixed ones) are read. Filter values never appear in the SQL text; each applied
		/// condition names a placeholder instead. Each call builds fresh local state, and nothing
		/// is kept between calls. Conditions are only ever added, so several can apply in one call,
		/// including more than one on the same column.
		/// </summary>
		protected Object[] conditional_P009C7( IGxContext context ,
											  string AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
											  short AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 ,
											  string AV166Renretia_ventas_vnvowwds_3_tbcountry1 ,
											  string AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1 ,
											  string AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1 ,
											  string AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1 ,
											  string AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1 ,
											  long AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 ,
											  string AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1 ,
											  string AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1 ,
											  string AV174Renretia_ventas_vnvowwds_11_vv_vin1 ,
											  string AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 ,
											  short AV176Renretia_ventas_vnvowwds_13_vv_homologado1 ,
											  string AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1 ,
											  DateTime AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1 ,
											  DateTime AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 ,
											  DateTime AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1 ,
											  DateTime AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 ,
											  string AV182Renretia_ventas_vnvowwds_19_vv_cargahora1 ,
											  bool AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ,
											  string AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 ,
											  short AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 ,
											  string AV186Renretia_ventas_vnvowwds_23_tbcountry2 ,
											  string AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2 ,
											  string AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2 ,
											  string AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2 ,
											  string AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2 ,
											  long AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 ,
											  string AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2 ,
											  string AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2 ,
											  string AV194Renretia_ventas_vnvowwds_31_vv_vin2 ,
											  string AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 ,
											  short AV196Renretia_ventas_vnvowwds_33_vv_homologado2 ,
											  string AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2 ,
											  DateTime AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2 ,
											  DateTime AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 ,
											  DateTime AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2 ,
											  DateTime AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 ,
											  string AV202Renretia_ventas_vnvowwds_39_vv_cargahora2 ,
											  bool AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ,
											  string AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 ,
											  short AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 ,
											  string AV206Renretia_ventas_vnvowwds_43_tbcountry3 ,
											  string AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3 ,
											  string AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3 ,
											  string AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3 ,
											  string AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3 ,
											  long AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 ,
											  string AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3 ,
											  string AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3 ,
											  string AV214Renretia_ventas_vnvowwds_51_vv_vin3 ,
											  string AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 ,
											  short AV216Renretia_ventas_vnvowwds_53_vv_homologado3 ,
											  string AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3 ,
											  DateTime AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3 ,
											  DateTime AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 ,
											  DateTime AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3 ,
											  DateTime AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 ,
											  string AV222Renretia_ventas_vnvowwds_59_vv_cargahora3 ,
											  string AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel ,
											  string AV223Renretia_ventas_vnvowwds_60_tftbcountry ,
											  string AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel ,
											  string AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid ,
											  string AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel ,
											  string AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer ,
											  string AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel ,
											  string AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca ,
											  string AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel ,
											  string AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo ,
											  long AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion ,
											  long AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to ,
											  string AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel ,
											  string AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente ,
											  string AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel ,
											  string AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa ,
											  string AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel ,
											  string AV239Renretia_ventas_vnvowwds_76_tfvv_vin ,
											  string AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel ,
											  string AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp ,
											  short AV243Renretia_ventas_vnvowwds_80_tfvv_homologado ,
											  short AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to ,
											  string AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel ,
											  string AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa ,
											  DateTime AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa ,
											  DateTime AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to ,
											  DateTime AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha ,
											  DateTime AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to ,
											  string AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel ,
											  string AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora ,
											  string A1tbCountry ,
											  string A2VELRANEXGrupoID ,
											  string A325VV_CodigoDealer ,
											  string A364VV_CodigoMarca ,
											  string A365VV_CodigoModelo ,
											  long A412VV_CodigoCotizacion ,
											  string A354VV_RutCliente ,
											  string A344VV_NombreEmpresa ,
											  string A371VV_VIN ,
											  string A355VV_AutorizacionTDP ,
											  short A1183VV_Homologado ,
											  string A415VV_DocumentoVenta ,
											  DateTime A411VV_FechaVenta ,
											  DateTime A1181VV_CargaFecha ,
											  string A1182VV_CargaHora )
		{
			// Collects every applied condition through AddWhere. It starts empty, so when no check
			// applies it adds nothing and the statement reads only SELECT, FROM and ORDER BY.
			StringBuilder sWhereString = new StringBuilder();
			// Holds the growing statement text: first the fixed SELECT, then the collected
			// conditions, then the ordering clause.
			string scmdbuf;
			// One slot per candidate condition, 144 in all, in the exact order the checks run
			// below. A new short array starts as all zeros, so a slot that no else-branch touches
			// stays 0 and marks a condition that was added. Each else-branch writes 1 into its own
			// fixed index. Inserting, removing or reordering a check without renumbering every
			// later index would put flags on the wrong conditions.
			short[] GXv_int40 = new short[144];
			// The return value: slot 0 will get the SQL string and slot 1 the flag array, both
			// filled at the end.
			Object[] GXv_Object41 = new Object[2];
			// Selects 15 columns with no WHERE keyword of its own, so whatever AddWhere writes
			// into the builder is all that comes between FROM and ORDER BY. The column list is
			// fixed; the filters change only the rows returned, never the shape of each row.
			scmdbuf = "SELECT [VV_RutCliente], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
			// First dynamic slot, which has no enabled flag, so it is read on every call. Each
			// check needs three things at once: the selector text equals the column's key, the
			// operator code equals the one this branch handles, and the value is non-empty after
			// RTrim. A value of only trailing spaces therefore counts as empty and adds nothing.
			// For text columns operator 0 uses the plain pattern and operator 1 puts a leading
			// wildcard in front of it.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) ) )
			{
				// The placeholder is the lV-prefixed name, not the AV-named argument checked
				// above; the value bound to it is not set in this method. The argument here only
				// decides whether the condition appears at all.
				AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 belongs to the tbCountry operator-0 check. Example: selector "TBCOUNTRY",
				// operator 1, value "CL" leaves slot 0 at 1 and slot 1 at 0, because only the next
				// check adds its condition.
				GXv_int40[0] = 1;
			}
			// Same selector and value as the check above, but operator 1. Because each check tests
			// a single operator code, at most one of each pair can apply for a given slot, and any
			// other code (2, for example) adds nothing for this column.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) ) )
			{
				// The SQL concatenation puts a literal '%' in front of the bound value, so any
				// leading text is allowed before whatever pattern the lV parameter carries.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int40[1] = 1;
			}
			// The selector key is "CCSGRUPOID" but the condition is on the VELRANEXGrupoID column;
			// the key and the column name differ, so both must stay as written for the selector to
			// find this filter.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) ) )
			{
				// Operator 0 for the group column, the same plain-pattern form used for every text
				// column in this slot.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int40[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int40[3] = 1;
			}
			// Dealer code, slots 4 and 5. The same two-check pattern repeats for each text column,
			// always in the order operator 0 then operator 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int40[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int40[5] = 1;
			}
			// Brand code, slots 6 and 7, following the same text-column rule.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int40[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int40[7] = 1;
			}
			// Model code, slots 8 and 9.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int40[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int40[9] = 1;
			}
			// Numeric columns use three operator codes instead of two: 0 adds "<", 1 adds "=" and
			// 2 adds ">". The value is a long, and 0 counts as "no value", so a filter whose value
			// is exactly 0 adds nothing. Negative values are accepted. Example: operator 2 and
			// value 500 adds "[VV_CodigoCotizacion] > @AV171…" and sets slots 10 and 11 to 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Numeric conditions bind the AV-named argument directly, with no lV pattern name,
				// because no LIKE is involved.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int40[10] = 1;
			}
			// Operator 1 on a numeric column means an exact match, slot 11.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int40[11] = 1;
			}
			// Operator 2, slot 12. Any operator code other than 0, 1 or 2 leaves all three
			// quotation slots at 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int40[12] = 1;
			}
			// Client RUT, slots 13 and 14, text rule. This is also the ORDER BY column.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int40[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int40[14] = 1;
			}
			// Company name, slots 15 and 16.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int40[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int40[16] = 1;
			}
			// VIN, slots 17 and 18. Example: selector "VV_VIN", operator 0, value "ABC", with
			// slots two and three off and no column filters set, leaves slot 17 as the only 0
			// among all 144 entries.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int40[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int40[18] = 1;
			}
			// TDP authorization, slots 19 and 20, text rule.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int40[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int40[20] = 1;
			}
			// VV_Homologado is compared as a short with the same three numeric operators (slots 21
			// to 23). Since 0 means "not set", no operator here can select rows where the column
			// equals 0.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int40[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int40[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int40[23] = 1;
			}
			// Sale document, slots 24 and 25, text rule.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int40[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int40[25] = 1;
			}
			// Date columns take four operator codes across five checks: 0 "<", 1 "=", 2 ">", and 3
			// a range that uses two checks. DateTime.MinValue is the "empty" marker, so only a
			// date different from it adds a condition. The comparisons are against the full
			// DateTime value that is bound.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int40[26] = 1;
			}
			// Exact date match, slot 27.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int40[27] = 1;
			}
			// Later-than, slot 28.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int40[28] = 1;
			}
			// Operator 3, lower bound: the main date argument becomes an inclusive ">=" bound
			// (slot 29). The upper bound comes from a separate "_to" argument in the next check,
			// and each bound is tested on its own.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int40[29] = 1;
			}
			// Operator 3, upper bound, slot 30, from the "_to" argument. Either bound may be
			// empty, which leaves the range open on that side. Example: from set, "_to" equal to
			// MinValue gives only ">= from", so slot 29 stays 0 and slot 30 becomes 1; both set
			// gives from <= VV_FechaVenta <= to.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int40[30] = 1;
			}
			// VV_CargaFecha follows the same five-check date layout, slots 31 to 35.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int40[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int40[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int40[33] = 1;
			}
			// Range lower bound for the load date, slot 34, which also needs operator 3.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int40[34] = 1;
			}
			// Range upper bound for the load date, slot 35, driven by its own "_to" argument,
			// which can be set while the main one is MinValue.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int40[35] = 1;
			}
			// VV_CargaHora is a text value, so it uses the two-operator LIKE rule rather than the
			// date rule (slots 36 and 37).
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int40[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				// Slot 37 ends the first dynamic slot; these 38 indexes (0 to 37) are laid out
				// again for the second slot starting at 38, with the same column order.
				GXv_int40[37] = 1;
			}
			// Second dynamic slot, slots 38 to 75. Every check here also requires the enabled flag
			// to be true. When that flag is false, all 38 checks fail and all 38 slots become 1,
			// whatever the selector, operator and values hold. Otherwise the rules match the first
			// slot column for column.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				// Slot 38 = 0 + 38: each index in this group is the matching first-slot index plus
				// 38.
				GXv_int40[38] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int40[39] = 1;
			}
			// Group column through the second slot, slots 40 and 41; the key "CCSGRUPOID" again
			// maps to VELRANEXGrupoID.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int40[40] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int40[41] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int40[42] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int40[43] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int40[44] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int40[45] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int40[46] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int40[47] = 1;
			}
			// Quotation numeric checks for the second slot, slots 48 to 50, with 0 still meaning
			// "no value".
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int40[48] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int40[49] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int40[50] = 1;
			}
			// Client RUT for the second slot, slots 51 and 52. If both slots select the same
			// column, both conditions are added, so the row must meet both.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int40[51] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int40[52] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int40[53] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int40[54] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int40[55] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int40[56] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int40[57] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int40[58] = 1;
			}
			// Approval numeric checks for the second slot, slots 59 to 61.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int40[59] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int40[60] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int40[61] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int40[62] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int40[63] = 1;
			}
			// Sale-date checks for the second slot start at slot 64 (26 + 38).
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int40[64] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int40[65] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int40[66] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int40[67] = 1;
			}
			// Upper range bound for the second slot's sale date, slot 68, still only under
			// operator 3.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int40[68] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int40[69] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int40[70] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int40[71] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int40[72] = 1;
			}
			// Upper range bound for the second slot's load date, slot 73.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int40[73] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int40[74] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				// Slot 75 closes the second slot; the third slot follows at 76, which is the
				// first-slot index plus 76.
				GXv_int40[75] = 1;
			}
			// Third dynamic slot, slots 76 to 113, gated by its own enabled flag in the same way
			// as the second. The second and third slots are checked independently: the third is
			// read even when the second is disabled.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				// Slot 76 = 0 + 76, the third slot's tbCountry operator-0 check.
				GXv_int40[76] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int40[77] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int40[78] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int40[79] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int40[80] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int40[81] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int40[82] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int40[83] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int40[84] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int40[85] = 1;
			}
			// Quotation numeric checks for the third slot, slots 86 to 88.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int40[86] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int40[87] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int40[88] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int40[89] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int40[90] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int40[91] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int40[92] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int40[93] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int40[94] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int40[95] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int40[96] = 1;
			}
			// Approval numeric checks for the third slot, slots 97 to 99.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int40[97] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int40[98] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int40[99] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int40[100] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int40[101] = 1;
			}
			// Sale-date checks for the third slot, slots 102 to 106.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int40[102] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int40[103] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int40[104] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int40[105] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int40[106] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int40[107] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int40[108] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int40[109] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int40[110] = 1;
			}
			// Upper range bound for the third slot's load date, slot 111.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int40[111] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int40[112] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				// Slot 113 is the last dynamic-filter slot (38 × 3 = 114 entries, 0 to 113). The
				// per-column filters take slots 114 to 143.
				GXv_int40[113] = 1;
			}
			// Per-column filters have no selector or operator. Each text column has a pattern
			// value and a "_sel" exact value. The pattern is used only while "_sel" is empty after
			// RTrim, so the two never apply together. When "_sel" is set, this check fails and
			// writes 1, and the following equality check adds its condition.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int40[114] = 1;
			}
			// An exact match on the "_sel" value wins over the pattern. Example: pattern "A" and
			// "_sel" "AR" adds only "[tbCountry] = @AV224…", slot 114 becomes 1 and slot 115 stays
			// 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int40[115] = 1;
			}
			// Same pattern/exact pair for the group column, slots 116 and 117.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int40[116] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int40[117] = 1;
			}
			// Dealer code pair, slots 118 and 119.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int40[118] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int40[119] = 1;
			}
			// Brand code pair, slots 120 and 121.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int40[120] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int40[121] = 1;
			}
			// Model code pair, slots 122 and 123.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int40[122] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int40[123] = 1;
			}
			// Numeric per-column filters are inclusive ranges built from two independent bounds,
			// and 0 on either side leaves that side open. Example: from 100, to 0 adds only ">=
			// 100", slot 124 stays 0 and slot 125 becomes 1. From greater than to is not checked
			// here, and simply matches no rows.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int40[124] = 1;
			}
			// Upper bound of the quotation range, slot 125.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int40[125] = 1;
			}
			// Client RUT pair, slots 126 and 127.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int40[126] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int40[127] = 1;
			}
			// Company name pair, slots 128 and 129.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int40[128] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int40[129] = 1;
			}
			// VIN pair, slots 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int40[130] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) )
			{
				AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int40[131] = 1;
			}
			// TDP authorization pair, slots 132 and 133.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int40[132] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int40[133] = 1;
			}
			// Approval range lower bound, slot 134. As with the dynamic filters, 0 means "no
			// bound", so the range cannot start at exactly 0.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int40[134] = 1;
			}
			// Approval range upper bound, slot 135.
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int40[135] = 1;
			}
			// Sale document pair, slots 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int40[136] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int40[137] = 1;
			}
			// Sale-date range: each side is added only when it differs from DateTime.MinValue,
			// using ">=" and "<=" so both ends are inclusive (slots 138 and 139).
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int40[138] = 1;
			}
			// Upper bound of the sale-date range, slot 139.
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int40[139] = 1;
			}
			// Load-date range with the same inclusive two-bound rule, slots 140 and 141.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int40[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int40[141] = 1;
			}
			// Load-time pair (text rule), slots 142 and 143.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int40[142] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				// Slot 143 is the last index of the 144-entry array, so any new check needs the
				// array size raised to match.
				GXv_int40[143] = 1;
			}
			// Appending after FROM relies on whatever AddWhere wrote into the builder, including
			// any leading keyword. With no applied conditions, nothing is added and every row of
			// the table qualifies.
			scmdbuf += sWhereString;
			// Sorting is always by the first selected column, whatever filters applied.
			scmdbuf += " ORDER BY [VV_RutCliente]";
			// Slot 0 carries the statement text.
			GXv_Object41[0] = scmdbuf;
			// Slot 1 carries the flags, in the same index order as the checks above.
			GXv_Object41[1] = GXv_int40;
			// The same object array that was filled here is returned, with its two slots in that
			// fixed order.
			return GXv_Object41 ;
		}

	}

}
