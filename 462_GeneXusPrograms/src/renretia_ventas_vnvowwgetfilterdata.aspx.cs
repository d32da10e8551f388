/*
 * Assembles one parameterized SELECT over the RENRETIA_VENTAS_VNVO table, plus a mask that records
 * which candidate conditions made it into the WHERE text, and returns both in a two-element object
 * array. Control runs straight down a single method: a fixed column list, then 144 if/else checks
 * in a fixed order, then an ORDER BY. Three dynamic filter rows come first; the first has no
 * enabled flag, while the second and third each sit behind their own. Per-column filters follow
 * them. The only state is the local builder and mask, so each call starts empty and nothing
 * carries over between calls.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Builds the SELECT over RENRETIA_VENTAS_VNVO for the filter-options list and returns a pair:
		/// the SQL text in slot 0 and a 144-entry flag array in slot 1. Each flag slot belongs to
		/// exactly one candidate condition, in the order the checks appear below. A slot is left at
		/// 0 when its condition went into the WHERE text and set to 1 when it did not. The
		/// A-prefixed column parameters are never read here; only the AV filter values decide the
		/// SQL.
		/// </summary>
		protected object[] conditional_P009C8( IGxContext context ,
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
			// Collects the conditions that pass their checks and starts empty. If no filter is
			// active, nothing is ever appended, and the final text is the bare SELECT followed
			// directly by the ORDER BY clause.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// C# zero-fills a new array, so every slot starts at 0. Only the else branches below
			// write to it, and each writes 1. The length must stay one past the highest index
			// written, which is 143. A new condition needs both a new index and a larger array, or
			// its else branch throws IndexOutOfRangeException.
			short[] GXv_int9 = new short[144];
			// Element 0 will hold the SQL string and element 1 the mask. Because the array is
			// typed as Object, whoever receives it must unpack both by position and cast them back
			// to string and short[].
			Object[] GXv_Object10 = new Object[2];
			// The column order here fixes the field order of every returned row, so reordering or
			// adding columns changes positions for anything that reads rows by index. The text
			// deliberately ends without a WHERE keyword; conditions are attached only at the end.
			scmdbuf = "SELECT [VV_NombreEmpresa], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
			// Dynamic row 1, tbCountry, operator 0. All three tests must hold: the selector equals
			// the column token, the operator is 0, and the value is non-blank after trailing
			// spaces are trimmed. Example: selector "TBCOUNTRY", operator 0, value "X1 " trims to
			// "X1", so the LIKE is added and slot 0 stays 0. A value of "   " trims to empty, so
			// nothing is added and slot 0 becomes 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Operator 0 writes the placeholder as the whole LIKE pattern, and no wildcard is
				// added in the SQL text. The placeholder name starts with lV rather than AV, so
				// the pattern matched is whatever is supplied under that name when the command
				// runs, not the argument tested above.
				AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is marked 1 whenever any of the three tests fails, including when the
				// selector names a different column. One active dynamic filter therefore still
				// marks every other slot of its row.
				GXv_int9[0] = 1;
			}
			// Operator 1 on the same column and value. A filter row carries one operator, so at
			// most one of slots 0 and 1 can stay 0.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Here '%' is concatenated in SQL in front of the bound pattern, so any characters
				// may precede the matched value. The two text operators differ only by this
				// prefix.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int9[1] = 1;
			}
			// Same two text operators as for tbCountry, now on VELRANEXGrupoID. Slots 2 and 3.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int9[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int9[3] = 1;
			}
			// Slots 4 and 5 cover VV_CodigoDealer with the same 0/1 LIKE pair, using the dealer
			// value argument. For text columns only operators 0 and 1 are recognised, so selector
			// "VV_CODIGODEALER" with operator 2 or higher adds neither condition and marks both
			// slots.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int9[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int9[5] = 1;
			}
			// Slots 6 and 7 cover VV_CodigoMarca. Each column's check reads only its own value
			// argument, so text left in another column's argument, such as the dealer value, has
			// no effect once the selector names this column.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int9[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int9[7] = 1;
			}
			// Slots 8 and 9 cover VV_CodigoModelo. Slot numbers come from the position of each
			// block, not from the column, so inserting a block anywhere above shifts the meaning
			// of every later slot.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int9[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int9[9] = 1;
			}
			// Slots 10 to 12 turn VV_CodigoCotizacion into three comparisons: operator 0 gives <,
			// 1 gives =, and 2 gives >. A value of 0 means "no filter", so these checks never
			// produce a condition for 0 itself. Example: operator 2 with 500 adds the > condition
			// and leaves slot 12 at 0, while slots 10 and 11 become 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
			{
				// Numeric filters bind the AV-named argument directly because no LIKE pattern is
				// involved. Only the placeholder name enters the SQL text.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int9[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
			{
				// Equality on the long value. A negative value passes the non-zero test and is
				// compared as given.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int9[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int9[12] = 1;
			}
			// Slots 13 and 14 cover VV_RutCliente and return to the text LIKE pair, with the same
			// blank-after-RTrim test deciding whether either is added.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int9[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int9[14] = 1;
			}
			// Slots 15 and 16 cover VV_NombreEmpresa, the same column the result is finally
			// ordered by.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int9[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int9[16] = 1;
			}
			// Slots 17 and 18 cover VV_VIN with the two LIKE forms. The RTrim test treats a value
			// made only of spaces as empty, while a value with leading spaces still passes the
			// test.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int9[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int9[18] = 1;
			}
			// Slots 19 and 20 cover VV_AutorizacionTDP, again as a text LIKE pair on operators 0
			// and 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int9[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int9[20] = 1;
			}
			// Slots 21 to 23 apply the <, = and > operators to the short VV_Homologado value and
			// skip it when the value is 0. Because 0 means unset, operator 1 can never produce an
			// equality with 0. Example: value 1 with operator 0 yields the < condition. Value 0
			// yields nothing, and all three slots become 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int9[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int9[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int9[23] = 1;
			}
			// Slots 24 and 25 cover VV_DocumentoVenta with the text LIKE pair.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int9[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int9[25] = 1;
			}
			// Slots 26 to 30 handle VV_FechaVenta. DateTime.MinValue is the "no date" marker.
			// Operators 0, 1 and 2 map to <, = and >, and operator 3 is a range split into two
			// separate checks.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int9[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				// The equality compares the bound DateTime as given. Nothing in this method strips
				// a time-of-day part from it.
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int9[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int9[28] = 1;
			}
			// Operator 3, lower bound: this adds >= on the from date and needs only that date to
			// be set.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int9[29] = 1;
			}
			// Operator 3, upper bound, tested against the separate to argument. Each end is
			// checked on its own, so a range with one end filled adds one condition. Example: from
			// set and to at MinValue gives only >=, so slot 29 stays 0 and slot 30 becomes 1.
			// Nothing here checks that from precedes to.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int9[30] = 1;
			}
			// Slots 31 to 35 repeat the same five date forms for VV_CargaFecha, using its own from
			// and to arguments.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int9[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int9[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int9[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int9[34] = 1;
			}
			// This is the upper bound for VV_CargaFecha. Both operator-3 checks can pass together,
			// so a fully filled range adds two conditions from a single filter row.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int9[35] = 1;
			}
			// Slots 36 and 37 treat VV_CargaHora as text, so a time filter here is a LIKE match
			// rather than an ordered comparison.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int9[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int9[37] = 1;
			}
			// Slots 38 to 75 repeat row 1's 38 checks for dynamic row 2, and each check first
			// requires the row's enabled flag. With the flag false, every check fails on its first
			// test. All 38 slots then become 1, and the row's selector, operator and values are
			// ignored whatever they hold.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				// This is the same tbCountry LIKE as slot 0, but on row 2's value. If rows 1 and 2
				// both target tbCountry, both conditions are added to the same WHERE text.
				AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int9[38] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int9[39] = 1;
			}
			// VELRANEXGrupoID for condition 2, slots 40 and 41.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int9[40] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int9[41] = 1;
			}
			// Slots 42 and 43 cover VV_CodigoDealer for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int9[42] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int9[43] = 1;
			}
			// Slots 44 and 45 cover VV_CodigoMarca for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int9[44] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int9[45] = 1;
			}
			// Slots 46 and 47 cover VV_CodigoModelo for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int9[46] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int9[47] = 1;
			}
			// Slots 48 to 50 apply the numeric operators to VV_CodigoCotizacion for row 2, with 0
			// meaning unset. Example: row 1 uses operator 2 with 100 and row 2 uses operator 0
			// with 200. Slots 12 and 48 then stay 0, and the text holds both the > and the <
			// condition.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int9[48] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int9[49] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int9[50] = 1;
			}
			// Slots 51 and 52 cover VV_RutCliente for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int9[51] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int9[52] = 1;
			}
			// Slots 53 and 54 cover VV_NombreEmpresa for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int9[53] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int9[54] = 1;
			}
			// Slots 55 and 56 cover VV_VIN for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int9[55] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int9[56] = 1;
			}
			// Slots 57 and 58 cover VV_AutorizacionTDP for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int9[57] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int9[58] = 1;
			}
			// Slots 59 to 61 apply the VV_Homologado comparisons for row 2, with 0 again meaning
			// unset.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int9[59] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int9[60] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int9[61] = 1;
			}
			// Slots 62 and 63 cover VV_DocumentoVenta for row 2.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int9[62] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int9[63] = 1;
			}
			// Slots 64 to 68 cover VV_FechaVenta for row 2. Operator 3 is split into >= at slot 67
			// and <= at slot 68, and each is tested against its own date.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int9[64] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int9[65] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int9[66] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int9[67] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int9[68] = 1;
			}
			// Slots 69 to 73 cover VV_CargaFecha for row 2, with the same range split at slots 72
			// and 73.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int9[69] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int9[70] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int9[71] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int9[72] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int9[73] = 1;
			}
			// Slots 74 and 75 close row 2 with the VV_CargaHora text pair.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int9[74] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int9[75] = 1;
			}
			// Row 3 occupies slots 76 to 113 with row 1's layout: slot n of row 1 corresponds to n
			// + 38 in row 2 and n + 76 here. Row 3 is gated only by its own enabled flag, so it
			// applies even when row 2 is disabled.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int9[76] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int9[77] = 1;
			}
			// VELRANEXGrupoID for condition 3, slots 78 and 79.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int9[78] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int9[79] = 1;
			}
			// Slots 80 and 81 cover VV_CodigoDealer for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int9[80] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int9[81] = 1;
			}
			// Slots 82 and 83 cover VV_CodigoMarca for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int9[82] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int9[83] = 1;
			}
			// Slots 84 and 85 cover VV_CodigoModelo for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int9[84] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int9[85] = 1;
			}
			// Slots 86 to 88 apply the <, = and > operators to VV_CodigoCotizacion for row 3,
			// skipped when the value is 0.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int9[86] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int9[87] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int9[88] = 1;
			}
			// Slots 89 and 90 cover VV_RutCliente for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int9[89] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int9[90] = 1;
			}
			// Slots 91 and 92 cover VV_NombreEmpresa for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int9[91] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int9[92] = 1;
			}
			// Slots 93 and 94 cover VV_VIN for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int9[93] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int9[94] = 1;
			}
			// Slots 95 and 96 cover VV_AutorizacionTDP for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int9[95] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int9[96] = 1;
			}
			// Slots 97 to 99 apply the VV_Homologado comparisons for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int9[97] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int9[98] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int9[99] = 1;
			}
			// Slots 100 and 101 cover VV_DocumentoVenta for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int9[100] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int9[101] = 1;
			}
			// Slots 102 to 106 cover VV_FechaVenta for row 3, with the operator-3 range at slots
			// 105 and 106.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int9[102] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int9[103] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int9[104] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int9[105] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int9[106] = 1;
			}
			// Slots 107 to 111 cover VV_CargaFecha for row 3, with the operator-3 range at slots
			// 110 and 111.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int9[107] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int9[108] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int9[109] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int9[110] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int9[111] = 1;
			}
			// Slots 112 and 113 end the dynamic rows with VV_CargaHora for row 3.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int9[112] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int9[113] = 1;
			}
			// From slot 114 on, the per-column filters begin. They have no enabled flag or
			// selector, so each applies whenever its own value is set. For a text column, the LIKE
			// on the typed value is added only while the matching _sel value is blank. Example:
			// text "X1" with _sel blank adds the LIKE and marks slot 115. With _sel "X1", only the
			// equality below is added and slot 114 is marked.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int9[114] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) ) )
			{
				// The equality binds the AV-named _sel argument directly, while the LIKE forms
				// name lV placeholders. This check does not look at the text value at all.
				AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int9[115] = 1;
			}
			// VELRANEXGrupoID column pair: "_sel" wins over the LIKE text. Slots 116 and 117.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int9[116] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int9[117] = 1;
			}
			// Slots 118 and 119 are the VV_CodigoDealer column filter, with _sel taking precedence
			// over the LIKE text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int9[118] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int9[119] = 1;
			}
			// Slots 120 and 121 are the VV_CodigoMarca column filter, with the same precedence.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int9[120] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int9[121] = 1;
			}
			// Slots 122 and 123 are the VV_CodigoModelo column filter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int9[122] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int9[123] = 1;
			}
			// Slots 124 and 125 form an inclusive range on VV_CodigoCotizacion. Each end is
			// optional, with 0 meaning unset. Example: from 10 and to 0 gives only >= 10 and marks
			// slot 125. From 0 and to 20 gives only <= 20 and marks slot 124.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int9[124] = 1;
			}
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int9[125] = 1;
			}
			// Slots 126 and 127 are the VV_RutCliente column filter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int9[126] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int9[127] = 1;
			}
			// Slots 128 and 129 are the VV_NombreEmpresa column filter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int9[128] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int9[129] = 1;
			}
			// Slots 130 and 131 are the VV_VIN column filter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int9[130] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int9[131] = 1;
			}
			// Slots 132 and 133 are the VV_AutorizacionTDP column filter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int9[132] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int9[133] = 1;
			}
			// Slots 134 and 135 form an inclusive VV_Homologado range. Because 0 means unset, a
			// lower bound of 0 cannot be expressed. Example: from 0 to 1 yields only <= 1, which
			// also admits negative values.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int9[134] = 1;
			}
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int9[135] = 1;
			}
			// Slots 136 and 137 are the VV_DocumentoVenta column filter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int9[136] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int9[137] = 1;
			}
			// Slots 138 and 139 form an inclusive VV_FechaVenta range, with MinValue meaning
			// unset. These stack with any FechaVenta condition from the dynamic rows. Example: a
			// row-1 > condition and a column-filter >= condition both reach the text.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int9[138] = 1;
			}
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int9[139] = 1;
			}
			// Slots 140 and 141 apply the same inclusive range to VV_CargaFecha, using its own two
			// arguments.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int9[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int9[141] = 1;
			}
			// Slots 142 and 143 are the VV_CargaHora column filter, with _sel precedence. Slot 143
			// is the last index and matches the array length of 144 set at the top.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int9[142] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int9[143] = 1;
			}
			// The collected conditions are appended as they are. This method adds no WHERE keyword
			// and no separators between conditions, so that joining is left to AddWhere.
			// Conditions appear in slot order; for example, a row-1 tbCountry LIKE always comes
			// before a column-filter equality.
			scmdbuf += sWhereString;
			// The ORDER BY must follow the WHERE text, which is why it is appended last. Sorting
			// is fixed to VV_NombreEmpresa whichever filters are active.
			scmdbuf += " ORDER BY [VV_NombreEmpresa]";
			// The SQL holds only fixed text and @-named placeholders; no filter value is ever
			// written into it.
			GXv_Object10[0] = scmdbuf;
			// The mask pairs with the SQL above: a 0 in slot k means the kth condition's
			// placeholder occurs in the text. Example: with every filter empty except the
			// tbCountry column text "X1", every slot is 1 except slot 114.
			GXv_Object10[1] = GXv_int9;
			// There are no early exits. Every call builds and returns a new two-element array of
			// the same shape.
			return GXv_Object10 ;
		}

	}

}
