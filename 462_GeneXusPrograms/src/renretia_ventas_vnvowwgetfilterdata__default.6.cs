/*
 * Builds the text of one SELECT over RENRETIA_VENTAS_VNVO whose WHERE part depends on up to three
 * dynamic filter groups and a set of per-column filters, and reports which of its 144 optional
 * conditions were left out. conditional_P009C6 runs a fixed sequence of checks. Each check either
 * hands one condition, written with a named parameter, to AddWhere together with a shared
 * StringBuilder, or sets its own slot in a short array to 1. The finished statement and that array
 * are returned together in a two-element object array. Because slot numbers follow the order of
 * the checks, adding, removing or reordering a check changes what every later slot means.
 */
using System;
using System.Text;
using GeneXus.Core;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The arguments arrive in a fixed order. First comes dynamic group 1 as a selector, an
		/// operator and one value per filterable column. Groups 2 and 3 follow in the same shape,
		/// each led by an enabled flag. Then come the column filters, as text and selected-value
		/// pairs or as from and to pairs. Last are fifteen values typed like the table's columns.
		/// The result is object[] { sql, flags }.
		/// </summary>
		protected Object[] conditional_P009C6( IGxContext context ,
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
			// scmdbuf is touched only through AddWhere. When no check matches it stays empty, and
			// the statement returned is the bare SELECT with the ORDER BY appended.
			StringBuilder scmdbuf = new StringBuilder();
			// sFromString starts as the SELECT and FROM text. It is extended twice at the end:
			// first with the collected conditions, then with the ordering clause.
			string sFromString;
			// There is one slot per optional condition, 144 in all. Dynamic groups 1, 2 and 3 use
			// indexes 0–37, 38–75 and 76–113, and the column filters use 114–143. A new short
			// array starts with every element 0, so a slot still 0 on return means its condition
			// was added; each else branch writes 1. A new check needs a larger array and
			// renumbering of every later slot.
			short[] GXv_int32 = new short [144] ;
			// Holds the two results handed back: index 0 is the finished SQL text, index 1 the
			// flag array.
			Object[] GXv_Object35 = new Object [2] ;
			// The column list fixes the position of each value in every returned row, from
			// VV_CodigoModelo at position 0 through tbCountry at position 14. Changing the list or
			// its order changes what each position holds for anything reading rows by index.
			sFromString = "SELECT [VV_CodigoModelo], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
			// Group 1 has no enabled flag, so its checks depend only on selector, operator and
			// value. The selector is compared with StringUtil.StrCmp against upper-case literals
			// such as TBCOUNTRY. Text values are passed through RTrim before the emptiness test,
			// so a value of only spaces counts as empty and adds nothing.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Operator 0 uses the bound value as the whole LIKE pattern, so without wildcards
				// inside the value this behaves as a match on the full text. LIKE placeholders
				// carry an lV prefix, unlike the AV names used for comparisons and equality
				// further down.
				AddWhere(scmdbuf, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever the selector, the operator or an empty value rules this
				// condition out. For example, selector1 'VV_VIN' leaves slots 0 and 1 both at 1.
				GXv_int32[0] = 1;
			}
			// Operator 1 reuses the same lV parameter but puts a '%' in front of it in SQL, so any
			// leading text is allowed. With a bound value 'ABC', a stored 'XXABC' matches here,
			// while under operator 0 it would not unless the value itself held wildcards. The
			// bracketed names and the '+' string concatenation are SQL Server syntax.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// One group has only one operator value, so operators 0 and 1 cannot both hold; at
				// most one of slots 0 and 1 stays 0.
				GXv_int32[1] = 1;
			}
			// The selector literal CCSGRUPOID filters the VELRANEXGrupoID column, not a column
			// with that name. Selector text and column name differ here in every group.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 covers the prefix-anchored group ID condition; slot 3 below covers the
				// '%'-prefixed one.
				GXv_int32[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int32[3] = 1;
			}
			// VV_CODIGODEALER, VV_CODIGOMARCA and VV_CODIGOMODELO follow the same two-operator
			// text pattern, taking slots 4–5, 6–7 and 8–9 in turn.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int32[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int32[5] = 1;
			}
			// Brand code filter for group 1: operator 0 sets slot 6 to 0 on a match, and operator
			// 1 sets slot 7 to 0.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int32[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int32[7] = 1;
			}
			// The model code is the same column the results are ordered by, but filtering on it
			// here has no effect on the ordering.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int32[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int32[9] = 1;
			}
			// VV_CodigoCotizacion is numeric and accepts three operators: 0 gives '<', 1 gives '='
			// and 2 gives '>'. A value of 0 adds no condition at all, so 0 itself can never serve
			// as the comparison value through this filter. Negative values pass the test and are
			// applied.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Example: selector1 'VV_CODIGOCOTIZACION', operator1 0 and value 500 add
				// [VV_CodigoCotizacion] < @AV171…, keeping rows whose code is below 500. Slot 10
				// stays 0, while slots 11 and 12 become 1.
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int32[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Equality and the ordering comparisons bind the AV parameter, whose name matches
				// the argument's own name with an @ in front.
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int32[11] = 1;
			}
			// Operator 2 is a strict greater-than. An operator of 3 or more matches none of the
			// three branches, so slots 10–12 all end at 1 and the selector adds nothing for this
			// column.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int32[12] = 1;
			}
			// VV_RUTCLIENTE, VV_NOMBREEMPRESA, VV_VIN and VV_AUTORIZACIONTDP return to the
			// two-operator text pattern at slots 13–14, 15–16, 17–18 and 19–20.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int32[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int32[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int32[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int32[16] = 1;
			}
			// VV_VIN is matched as text through LIKE like the other codes; no length or format is
			// checked before it reaches SQL.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int32[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int32[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int32[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int32[20] = 1;
			}
			// VV_Homologado is a short and is compared like the quotation code, with operators 0,
			// 1 and 2 giving '<', '=' and '>' in slots 21–23. A value of 0 turns the filter off,
			// so equality with 0 cannot be requested through this path.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int32[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int32[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int32[23] = 1;
			}
			// VV_DOCUMENTOVENTA is text again and uses slots 24–25 with the usual LIKE pair.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int32[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int32[25] = 1;
			}
			// VV_FechaVenta accepts four operators spread over five slots, 26–30.
			// DateTime.MinValue is the value meaning not set; any other date, however early, is
			// applied. Operators 0, 1 and 2 compare against the single date with '<', '=' and '>'.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int32[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				// The equality compares the column against the full DateTime bound to the
				// parameter.
				AddWhere(scmdbuf, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int32[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int32[28] = 1;
			}
			// Operator 3 is a range. Its lower bound takes the fechaventa value and its upper
			// bound the separate fechaventa_to value. Each bound is checked on its own, so either
			// may be missing.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int32[29] = 1;
			}
			// This upper-bound check repeats the operator 3 test but looks at fechaventa_to.
			// Example: a from date D with to left at MinValue adds only [VV_FechaVenta] >= D; slot
			// 29 stays 0 while slots 26–28 and 30 are 1. With both dates set, slots 29 and 30 stay
			// 0 and the range is inclusive. A from date later than the to date is not checked here
			// and yields no rows.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int32[30] = 1;
			}
			// VV_CargaFecha repeats the four-operator, five-slot layout at slots 31–35. The
			// cargafecha value serves '<', '=', '>' and the lower range bound, and cargafecha_to
			// serves only the upper bound.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int32[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int32[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int32[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int32[34] = 1;
			}
			// Slot 35 is the last of the load date conditions; as with the sales date, operator 3
			// can leave 34 and 35 at 0 together.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int32[35] = 1;
			}
			// VV_CargaHora is held as text and filtered with LIKE, not compared as a time, in
			// slots 36–37. No ordering operators are offered for it.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int32[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				// Slot 37 closes group 1; the same 38-check sequence now starts again for group 2
				// at slot 38.
				GXv_int32[37] = 1;
			}
			// Groups 2 and 3 repeat group 1 check for check, but each condition also requires its
			// group's enabled flag. With dynamicfiltersenabled2 false, every slot from 38 to 75
			// ends at 1, whatever selector2, operator2 and the values hold.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				// Slot numbers in group 2 are group 1's plus 38: tbCountry uses 38–39,
				// VELRANEXGrupoID 40–41, and so on through VV_CargaHora at 74–75.
				AddWhere(scmdbuf, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int32[38] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				// Two groups may pick the same column. Each adds its own condition with its own
				// parameter, so selector1 and selector2 both set to 'TBCOUNTRY' put two tbCountry
				// conditions into the statement.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int32[39] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				// CCSGRUPOID again maps to the VELRANEXGrupoID column in this group, using slots
				// 40–41.
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int32[40] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int32[41] = 1;
			}
			// Dealer, brand and model code in group 2 take slots 42–43, 44–45 and 46–47, with the
			// AV188, AV189 and AV190 values.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int32[42] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int32[43] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int32[44] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int32[45] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int32[46] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int32[47] = 1;
			}
			// Group 2 quotation code comparisons read AV191 and use slots 48–50. The same rule
			// applies that 0 means unset and that operators above 2 add nothing.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int32[48] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int32[49] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				// Operator 2 in group 2 adds the strict greater-than; if group 1 also selected
				// this column, both comparisons are placed in the statement.
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int32[50] = 1;
			}
			// Client RUT, company name, VIN and TDP authorisation in group 2 use slots 51–52,
			// 53–54, 55–56 and 57–58.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int32[51] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int32[52] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int32[53] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int32[54] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int32[55] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int32[56] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int32[57] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int32[58] = 1;
			}
			// Group 2 homologation comparison reads AV196 and uses slots 59–61 for '<', '=' and
			// '>'; a value of 0 adds nothing.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int32[59] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int32[60] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int32[61] = 1;
			}
			// The sales document text filter in group 2 uses slots 62–63.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int32[62] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int32[63] = 1;
			}
			// The group 2 sales date uses slots 64–67 for '<', '=', '>' and '>=' with fechaventa2,
			// and slot 68 for '<=' with fechaventa_to2.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int32[64] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int32[65] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int32[66] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int32[67] = 1;
			}
			// Under operator 3, a set fechaventa_to2 adds the inclusive upper bound even when
			// fechaventa2 is MinValue, giving an open-start range.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int32[68] = 1;
			}
			// The group 2 load date uses slots 69–73 with cargafecha2, and cargafecha_to2 only for
			// the range's upper bound.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int32[69] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int32[70] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int32[71] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int32[72] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int32[73] = 1;
			}
			// The group 2 load time text filter uses slots 74–75, the last two of this group.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int32[74] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int32[75] = 1;
			}
			// Group 3 is gated by dynamicfiltersenabled3 alone and does not consult
			// dynamicfiltersenabled2, so group 3 can apply while group 2 is off. Its slots are
			// group 1's plus 76, running 76–113.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int32[76] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int32[77] = 1;
			}
			// The group 3 CCSGRUPOID selector also filters VELRANEXGrupoID, using slots 78–79.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int32[78] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int32[79] = 1;
			}
			// Dealer, brand and model code in group 3 take slots 80–81, 82–83 and 84–85.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int32[80] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int32[81] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int32[82] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int32[83] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int32[84] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int32[85] = 1;
			}
			// Group 3 quotation code comparisons read AV211 and use slots 86–88, again ignoring
			// the value 0.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int32[86] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int32[87] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int32[88] = 1;
			}
			// Client RUT, company name, VIN and TDP authorisation in group 3 use slots 89–90,
			// 91–92, 93–94 and 95–96.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int32[89] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int32[90] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int32[91] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int32[92] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int32[93] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int32[94] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int32[95] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int32[96] = 1;
			}
			// Group 3 homologation comparisons read AV216 in slots 97–99.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int32[97] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int32[98] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int32[99] = 1;
			}
			// The group 3 sales document filter uses slots 100–101.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int32[100] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int32[101] = 1;
			}
			// The group 3 sales date uses slots 102–105 with fechaventa3, and slot 106 with
			// fechaventa_to3 for the range's upper bound.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int32[102] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int32[103] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int32[104] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int32[105] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int32[106] = 1;
			}
			// The group 3 load date uses slots 107–110 with cargafecha3, and slot 111 with
			// cargafecha_to3.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int32[107] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int32[108] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int32[109] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int32[110] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int32[111] = 1;
			}
			// The group 3 load time uses slots 112–113, ending the dynamic filters at slot 113.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int32[112] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int32[113] = 1;
			}
			// The column filters start here. They are independent of the dynamic groups and take
			// no operator. Each text column has a free-text value and a _sel value, and the LIKE
			// on the free text is added only while _sel is empty after RTrim, so a set _sel always
			// wins. Example: tftbcountry 'A' with an empty _sel adds the LIKE, leaving slot 114 at
			// 0 and slot 115 at 1. With _sel 'AB', only the equality is added: slot 114 becomes 1
			// and slot 115 stays 0.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry))) ) )
			{
				// This LIKE has no '%' in front of the parameter in SQL, so any wildcard has to
				// come from the bound lV223 value itself.
				AddWhere(scmdbuf, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int32[114] = 1;
			}
			// The equality on the selected value binds the AV parameter and does not look at the
			// free-text value at all.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel))) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int32[115] = 1;
			}
			// The VELRANEXGrupoID column filter uses slots 116–117, with the same precedence of
			// _sel over free text.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int32[116] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int32[117] = 1;
			}
			// The dealer code column filter uses slots 118–119; a non-blank _sel replaces the LIKE
			// with an exact match.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int32[118] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int32[119] = 1;
			}
			// The brand code column filter uses slots 120–121.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int32[120] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int32[121] = 1;
			}
			// The model code column filter uses slots 122–123.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo))) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int32[122] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int32[123] = 1;
			}
			// The quotation code column filter is a from and to pair instead of text. Each bound
			// is added on its own when non-zero, both inclusive, in slots 124 and 125. Example:
			// from 100 and to 0 give only >= 100, while from 100 and to 200 keep codes 100 through
			// 200. Zero in either bound leaves that side open, so a range ending at 0 cannot be
			// expressed.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int32[124] = 1;
			}
			// The upper bound is independent of the lower one; a to below the from is not rejected
			// and simply matches nothing.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int32[125] = 1;
			}
			// The client RUT column filter uses slots 126–127.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente))) ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int32[126] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int32[127] = 1;
			}
			// The company name column filter uses slots 128–129.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa))) ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int32[128] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int32[129] = 1;
			}
			// The VIN column filter uses slots 130–131.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin))) ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int32[130] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) )
			{
				AddWhere(scmdbuf, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int32[131] = 1;
			}
			// The TDP authorisation column filter uses slots 132–133.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp))) ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int32[132] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int32[133] = 1;
			}
			// The homologation column range uses slots 134 and 135 with the same rules as the
			// quotation range: inclusive bounds, and 0 means open.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int32[134] = 1;
			}
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int32[135] = 1;
			}
			// The sales document column filter uses slots 136–137.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa))) ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int32[136] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int32[137] = 1;
			}
			// Sales date range bounds use slots 138 and 139, and DateTime.MinValue leaves a bound
			// open. These are added alongside any sales date condition from the dynamic groups,
			// not in place of it.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int32[138] = 1;
			}
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int32[139] = 1;
			}
			// Load date range bounds use slots 140 and 141, with the same MinValue rule.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int32[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int32[141] = 1;
			}
			// The load time text column filter uses slots 142–143, the last two slots, which is
			// why the array has 144 elements.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora))) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int32[142] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int32[143] = 1;
			}
			// Appends the collected conditions right after the table name, taking whatever
			// AddWhere placed in scmdbuf as it is.
			sFromString = sFromString + scmdbuf.ToString();
			// Rows are ordered by VV_CodigoModelo alone, so rows with equal model codes have no
			// defined order among themselves.
			sFromString = sFromString + " ORDER BY [VV_CodigoModelo]";
			GXv_Object35[0] = sFromString;
			// The flag array goes back as the instance filled above, with its slots matching this
			// method's order of checks.
			GXv_Object35[1] = GXv_int32;
			return GXv_Object35 ;
		}

	}

}
