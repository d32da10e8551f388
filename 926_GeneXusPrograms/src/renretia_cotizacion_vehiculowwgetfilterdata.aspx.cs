/*
 * Builds the text of one SELECT over the RENRETIA_COTIZACION_VEHICULO table, sorted by tbCountry,
 * from up to three dynamic filter rows and a set of per-column filters. Each dynamic row gives a
 * selector naming a field, an operator code and one value per field; each column filter gives a
 * typed text, an exact selection, or a from/to range. The one method tests 160 candidate
 * conditions in a fixed order. Each condition that applies passes a WHERE fragment to the
 * inherited AddWhere, with its value carried only by a named parameter. Each condition that does
 * not apply is marked with 1 at its position in a short array, which is returned alongside the SQL
 * text.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-slot array: the SQL text, then a short[160] of omission flags. Flag
		/// positions run 0–41 for dynamic row 1, 42–83 for row 2, 84–125 for row 3 and 126–159 for
		/// the column filters. Inside each dynamic row the fields come in this order: tbCountry,
		/// CCSGRUPOID, dealer, cotizacion, marca, modelo, color, version, nombreempresa, NOMBRECCS,
		/// VIN, rutcliente, autorizaciontdp, homologado, fechaventa, cargafecha, cargahora. In the
		/// column-filter group each _sel parameter is declared before its text counterpart, so
		/// callers must pass arguments in exactly this declared order.
		/// </summary>
		protected object[] conditional_P009B2( IGxContext context ,
		                                       String AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
		                                       short AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
		                                       string AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
		                                       string AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
		                                       string AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
		                                       long AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
		                                       string AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
		                                       string AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
		                                       string AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
		                                       string AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
		                                       string AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
		                                       string AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
		                                       string AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
		                                       string AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
		                                       string AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
		                                       short AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
		                                       DateTime AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
		                                       DateTime AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
		                                       DateTime AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
		                                       DateTime AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
		                                       string AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
		                                       bool AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
		                                       String AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
		                                       short AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
		                                       string AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
		                                       string AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
		                                       string AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
		                                       long AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
		                                       string AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
		                                       string AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
		                                       string AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
		                                       string AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
		                                       string AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
		                                       string AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
		                                       string AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
		                                       string AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
		                                       string AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
		                                       short AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
		                                       DateTime AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
		                                       DateTime AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
		                                       DateTime AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
		                                       DateTime AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
		                                       string AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
		                                       bool AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
		                                       String AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
		                                       short AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
		                                       string AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
		                                       string AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
		                                       string AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
		                                       long AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
		                                       string AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
		                                       string AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
		                                       string AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
		                                       string AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
		                                       string AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
		                                       string AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
		                                       string AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
		                                       string AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
		                                       string AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
		                                       short AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
		                                       DateTime AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
		                                       DateTime AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
		                                       DateTime AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
		                                       DateTime AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
		                                       string AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
		                                       string AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
		                                       string AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
		                                       string AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
		                                       string AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
		                                       string AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
		                                       string AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
		                                       long AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
		                                       long AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
		                                       string AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
		                                       string AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
		                                       string AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
		                                       string AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
		                                       string AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
		                                       string AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
		                                       string AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
		                                       string AV249Renretia_cotizacion_vehiculowwds_80_tfov_version ,
		                                       string AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
		                                       string AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
		                                       string AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
		                                       string AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
		                                       string AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
		                                       string AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
		                                       string AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
		                                       string AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
		                                       string AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
		                                       string AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
		                                       short AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
		                                       short AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
		                                       DateTime AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
		                                       DateTime AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
		                                       DateTime AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
		                                       DateTime AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
		                                       string AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
		                                       string AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
		                                       string A1tbCountry ,
		                                       string A2VELRANEXGrupoID ,
		                                       string A471OV_CodigoDealer ,
		                                       long A486OV_CodigoCotizacion ,
		                                       string A478OV_CodigoMarca ,
		                                       string A480OV_CodigoModelo ,
		                                       string A409OV_CodigoColor ,
		                                       string A482OV_Version ,
		                                       string A473OV_NombreEmpresa ,
		                                       string A474OV_NombreVELRANEX ,
		                                       string A477OV_VIN ,
		                                       string A499OV_RutCliente ,
		                                       string A500OV_AutorizacionTDP ,
		                                       short A1196OV_Homologado ,
		                                       DateTime A485OV_FechaVenta ,
		                                       DateTime A1194OV_CargaFecha ,
		                                       string A1195OV_CargaHora )
		{
			// Starts empty and only grows through AddWhere. If no condition qualifies it stays
			// empty, and nothing is placed between the FROM clause and the ORDER BY.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Holds one flag per candidate condition. A fresh short array is all zeros, so a 0
			// left at position i means clause i was added and its parameter name appears in the
			// text. A 1 means that clause was left out. The size must match the highest index set
			// below (159) plus one.
			short[] GXv_int27 = new short[160];
			// Slot 0 will hold the finished SQL string and slot 1 the flag array. The order of the
			// two slots is the method's contract with its caller.
			Object[] GXv_Object28 = new Object[2];
			// Fixed column list and source table; the two adjacent literals join into a single
			// table name. This list sets the column shape of every row the statement returns,
			// whatever filters are added later.
			scmdbuf = "SELECT [tbCountry], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor],"+" [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID] FROM [RENRETIA_COTIZACION_VEHI"+"CULO]";
			// Row 1 has no enabled flag here, so its selector is evaluated on every call. Operator
			// 0 on a text field is a plain like against the parameter; any wildcard the value
			// carries comes from where the parameter value is built, not from this method. RTrim
			// first means a value of only spaces counts as empty: "   " trims to "" and sets flag
			// 0.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 ))) ) )
			{
				// Only the parameter name @lV172… enters the SQL string. The filter text itself is
				// bound separately and never becomes part of the command text.
				AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Flag 0 records that the operator-0 tbCountry clause, and therefore its
				// parameter, is absent from the text.
				GXv_int27[0] = 1;
			}
			// Operator 1 puts '%' in front of the parameter inside SQL, so the match may start
			// anywhere in tbCountry. This block shares the lV172 parameter with the block above.
			// Because the operator can equal only one code, at most one of the pair adds a clause,
			// and the other sets its flag.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int27[1] = 1;
			}
			// Selector text CCSGRUPOID filters the VELRANEXGrupoID column. The selector and the
			// column have different names, so a rename on either side must be matched here.
			// Operator 0 sets flag 2 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int27[2] = 1;
			}
			// Leading-wildcard variant for VELRANEXGrupoID, using the same lV173 value as the
			// block above. For example, selector CCSGRUPOID with operator 1 and value "A" adds
			// this clause, leaves flag 3 at 0 and sets flag 2.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int27[3] = 1;
			}
			// Dealer code works like the other text fields. Selector OV_CODIGODEALER with operator
			// 0 and a non-blank value adds the like clause; otherwise flag 4 is set.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int27[4] = 1;
			}
			// Operator 1 on the dealer code. An operator code of 2 or more matches neither dealer
			// block, so flags 4 and 5 both end at 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int27[5] = 1;
			}
			// Numeric selectors use three operator codes: 0 is less than, 1 is equal and 2 is
			// greater than. Zero means unset, so a cotizacion value of 0 never produces a clause
			// under any operator. For example, operator 0 with value 0 sets flag 6 and adds
			// nothing.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				// Strict less-than, so the given value itself is excluded. The column filter
				// further down instead uses inclusive >= and <= bounds on the same column.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int27[6] = 1;
			}
			// Equality. For example, value 1234 with operator 1 adds [OV_CodigoCotizacion] =
			// @AV175…, leaves flag 7 at 0 and sets flags 6 and 8 to 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int27[7] = 1;
			}
			// Strict greater-than. All three cotizacion blocks read the same AV175 parameter. An
			// operator outside 0–2, such as 3, leaves flags 6, 7 and 8 all at 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int27[8] = 1;
			}
			// Selector OV_CODIGOMARCA with operator 0 adds a like on the brand code column. A
			// blank value or a different selector sets flag 9.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int27[9] = 1;
			}
			// Leading '%' lets the marca value match anywhere in the column. This block sets flag
			// 10 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int27[10] = 1;
			}
			// Model code, operator 0. Flag 11 marks it absent. As with every text field, a null
			// value and an all-space value behave the same here.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int27[11] = 1;
			}
			// Model code with leading wildcard, using the same lV177 value as the block above.
			// This block sets flag 12 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int27[12] = 1;
			}
			// Color code, operator 0, using flag 13. Only codes 0 and 1 exist for text fields, so
			// other operator codes add no color clause.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int27[13] = 1;
			}
			// Color code with leading wildcard. This block sets flag 14 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int27[14] = 1;
			}
			// Version text, operator 0, using flag 15. The selector compare via StrCmp is an exact
			// match against the upper-case literal OV_VERSION.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int27[15] = 1;
			}
			// Version with leading wildcard. This block sets flag 16 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int27[16] = 1;
			}
			// Company name, operator 0, using flag 17. The value is RTrim-tested only for
			// emptiness; the untrimmed value is what the lV180 parameter refers to.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int27[17] = 1;
			}
			// Company name with leading wildcard. This block sets flag 18 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int27[18] = 1;
			}
			// Selector OV_NOMBRECCS filters the OV_NombreVELRANEX column, another place where the
			// selector and the column names differ. Operator 0 sets flag 19 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int27[19] = 1;
			}
			// Leading-wildcard form on OV_NombreVELRANEX with the same lV181 value. This block
			// sets flag 20 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int27[20] = 1;
			}
			// VIN, operator 0, using flag 21. A prefix-style match needs any trailing wildcard
			// already in the parameter value; this line adds none.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int27[21] = 1;
			}
			// VIN with a leading '%'. This block sets flag 22 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int27[22] = 1;
			}
			// Client RUT, operator 0, using flag 23. The column is compared as text, so any
			// formatting in the value must match the stored form.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int27[23] = 1;
			}
			// Client RUT with leading wildcard. This block sets flag 24 when skipped.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int27[24] = 1;
			}
			// Autorizacion TDP text, operator 0, using flag 25.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int27[25] = 1;
			}
			// Autorizacion TDP with leading wildcard. This block sets flag 26 when skipped and is
			// the last text field before the numeric homologado.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int27[26] = 1;
			}
			// Homologado is a short compared numerically, with 0 meaning unset. A filter for rows
			// whose homologado equals 0 therefore cannot be expressed through this row. Operator 0
			// (less than) uses flag 27.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int27[27] = 1;
			}
			// Equality on homologado. For example, value 1 with operator 1 adds = @AV185…, leaves
			// flag 28 at 0 and sets flags 27 and 29.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int27[28] = 1;
			}
			// Greater-than on homologado. An operator of 3 matches none of the three homologado
			// blocks, so flags 27–29 all end at 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int27[29] = 1;
			}
			// Date selectors take four operator codes: 0 is before, 1 is on, 2 is after and 3 is
			// between. DateTime.MinValue stands for an empty date, so an unset date adds no
			// clause. Operator 0 uses flag 30.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int27[30] = 1;
			}
			// Equality on a date column. Whether a time part in the column affects the match
			// depends on the stored values, not on this method. This block uses flag 31.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int27[31] = 1;
			}
			// Strictly after the given date. This block uses flag 32.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int27[32] = 1;
			}
			// Operator 3 is split into two independent blocks: this lower bound on the from-date
			// and the next upper bound on the to-date. For example, with from set and to at
			// MinValue only >= is added, flag 33 stays 0 and flag 34 becomes 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int27[33] = 1;
			}
			// Inclusive upper bound from the separate to-date parameter. It is tested even when
			// the from-date is empty, so operator 3 with only a to-date yields a single <= clause.
			// The code makes no check that from is not after to.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GXv_int27[34] = 1;
			}
			// Load date, operator 0 (before), using flag 35. This follows the same four-code date
			// scheme as OV_FechaVenta.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int27[35] = 1;
			}
			// Load date equality, using flag 36.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int27[36] = 1;
			}
			// Load date strictly after, using flag 37.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int27[37] = 1;
			}
			// Operator 3 lower bound on the load date, using flag 38. It is inclusive, so a row
			// exactly on the from-date passes.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int27[38] = 1;
			}
			// Operator 3 upper bound from the separate to parameter AV189, using flag 39. This is
			// the only row-1 block that reads AV189.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GXv_int27[39] = 1;
			}
			// Load time is held as text and matched with like, not compared as a time. For
			// example, operator 0 with "10" only matches rows whose text begins the way the bound
			// parameter specifies. This block uses flag 40.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int27[40] = 1;
			}
			// Leading-wildcard match on the load-time text. This block sets flag 41, the last
			// position belonging to row 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int27[41] = 1;
			}
			// From here on, every row-2 test also requires the row's enabled flag. When that flag
			// is false, positions 42–83 all end at 1 whatever the selector and values say. Row 2
			// uses its own parameters (AV192 onward), so it can constrain the same column as row 1
			// without a name clash. This block uses flag 42.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 ))) ) )
			{
				// The 2-suffixed parameter name keeps this fragment apart from row 1's tbCountry
				// fragment if both apply in one query.
				AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int27[42] = 1;
			}
			// Row 2 tbCountry with leading wildcard, using flag 43.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int27[43] = 1;
			}
			// Row 2 CCSGRUPOID maps to the VELRANEXGrupoID column as in row 1, using flag 44.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int27[44] = 1;
			}
			// Row 2 VELRANEXGrupoID with leading wildcard, using flag 45.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int27[45] = 1;
			}
			// Row 2 dealer code, operator 0, using flag 46.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int27[46] = 1;
			}
			// Row 2 dealer code with leading wildcard, using flag 47.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int27[47] = 1;
			}
			// Row 2 cotizacion less-than, using flag 48. As in row 1, 0 means unset.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int27[48] = 1;
			}
			// Row 2 cotizacion equality, using flag 49. Combined with row 1, for example row 1 "<
			// 500" and row 2 "= 1234" both land in the WHERE text with separate parameters.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int27[49] = 1;
			}
			// Row 2 cotizacion greater-than, using flag 50.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int27[50] = 1;
			}
			// Row 2 brand code, operator 0, using flag 51.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int27[51] = 1;
			}
			// Row 2 brand code with leading wildcard, using flag 52.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int27[52] = 1;
			}
			// Row 2 model code, operator 0, using flag 53.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int27[53] = 1;
			}
			// Row 2 model code with leading wildcard, using flag 54.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int27[54] = 1;
			}
			// Row 2 color code, operator 0, using flag 55.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int27[55] = 1;
			}
			// Row 2 color code with leading wildcard, using flag 56.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int27[56] = 1;
			}
			// Row 2 version, operator 0, using flag 57.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int27[57] = 1;
			}
			// Row 2 version with leading wildcard, using flag 58.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int27[58] = 1;
			}
			// Row 2 company name, operator 0, using flag 59.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int27[59] = 1;
			}
			// Row 2 company name with leading wildcard, using flag 60.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int27[60] = 1;
			}
			// Row 2 selector OV_NOMBRECCS on the OV_NombreVELRANEX column, using flag 61.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int27[61] = 1;
			}
			// Row 2 OV_NombreVELRANEX with leading wildcard, using flag 62.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int27[62] = 1;
			}
			// Row 2 VIN, operator 0, using flag 63.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int27[63] = 1;
			}
			// Row 2 VIN with leading wildcard, using flag 64.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int27[64] = 1;
			}
			// Row 2 client RUT, operator 0, using flag 65.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int27[65] = 1;
			}
			// Row 2 client RUT with leading wildcard, using flag 66.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int27[66] = 1;
			}
			// Row 2 autorizacion TDP, operator 0, using flag 67.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int27[67] = 1;
			}
			// Row 2 autorizacion TDP with leading wildcard, using flag 68.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int27[68] = 1;
			}
			// Row 2 homologado less-than, using flag 69. Zero still means no filter.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int27[69] = 1;
			}
			// Row 2 homologado equality, using flag 70.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int27[70] = 1;
			}
			// Row 2 homologado greater-than, using flag 71.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int27[71] = 1;
			}
			// Row 2 sale date before, using flag 72. MinValue means unset.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int27[72] = 1;
			}
			// Row 2 sale date equality, using flag 73.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int27[73] = 1;
			}
			// Row 2 sale date after, using flag 74.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int27[74] = 1;
			}
			// Row 2 between, lower bound, using flag 75. It is paired with the next block but
			// decided on its own.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int27[75] = 1;
			}
			// Row 2 between, upper bound from AV209, using flag 76. For example, from MinValue and
			// to set gives only <=, with flag 75 at 1 and flag 76 at 0.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GXv_int27[76] = 1;
			}
			// Row 2 load date before, using flag 77.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int27[77] = 1;
			}
			// Row 2 load date equality, using flag 78.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int27[78] = 1;
			}
			// Row 2 load date after, using flag 79.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int27[79] = 1;
			}
			// Row 2 load date between, lower bound, using flag 80.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int27[80] = 1;
			}
			// Row 2 load date between, upper bound from AV211, using flag 81.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GXv_int27[81] = 1;
			}
			// Row 2 load time text, operator 0, using flag 82.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int27[82] = 1;
			}
			// Row 2 load time with leading wildcard, using flag 83, the last position for row 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int27[83] = 1;
			}
			// Row 3 mirrors row 2, gated by its own enabled flag AV213 and offset by 84 positions
			// from row 1. For example, row 1's flag 0 corresponds to flag 84 here. When row 3 is
			// disabled, positions 84–125 all end at 1.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int27[84] = 1;
			}
			// Row 3 tbCountry with leading wildcard, using flag 85.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int27[85] = 1;
			}
			// Row 3 CCSGRUPOID on VELRANEXGrupoID, using flag 86.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int27[86] = 1;
			}
			// Row 3 VELRANEXGrupoID with leading wildcard, using flag 87.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int27[87] = 1;
			}
			// Row 3 dealer code, operator 0, using flag 88.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int27[88] = 1;
			}
			// Row 3 dealer code with leading wildcard, using flag 89.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int27[89] = 1;
			}
			// Row 3 cotizacion less-than, using flag 90.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int27[90] = 1;
			}
			// Row 3 cotizacion equality, using flag 91.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int27[91] = 1;
			}
			// Row 3 cotizacion greater-than, using flag 92.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int27[92] = 1;
			}
			// Row 3 brand code, operator 0, using flag 93.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int27[93] = 1;
			}
			// Row 3 brand code with leading wildcard, using flag 94.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int27[94] = 1;
			}
			// Row 3 model code, operator 0, using flag 95.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int27[95] = 1;
			}
			// Row 3 model code with leading wildcard, using flag 96.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int27[96] = 1;
			}
			// Row 3 color code, operator 0, using flag 97.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int27[97] = 1;
			}
			// Row 3 color code with leading wildcard, using flag 98.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int27[98] = 1;
			}
			// Row 3 version, operator 0, using flag 99.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int27[99] = 1;
			}
			// Row 3 version with leading wildcard, using flag 100.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int27[100] = 1;
			}
			// Row 3 company name, operator 0, using flag 101.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int27[101] = 1;
			}
			// Row 3 company name with leading wildcard, using flag 102.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int27[102] = 1;
			}
			// Row 3 selector OV_NOMBRECCS on the OV_NombreVELRANEX column, using flag 103.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int27[103] = 1;
			}
			// Row 3 OV_NombreVELRANEX with leading wildcard, using flag 104.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int27[104] = 1;
			}
			// Row 3 VIN, operator 0, using flag 105.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int27[105] = 1;
			}
			// Row 3 VIN with leading wildcard, using flag 106.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int27[106] = 1;
			}
			// Row 3 client RUT, operator 0, using flag 107.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int27[107] = 1;
			}
			// Row 3 client RUT with leading wildcard, using flag 108.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int27[108] = 1;
			}
			// Row 3 autorizacion TDP, operator 0, using flag 109.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int27[109] = 1;
			}
			// Row 3 autorizacion TDP with leading wildcard, using flag 110.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int27[110] = 1;
			}
			// Row 3 homologado less-than, using flag 111.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int27[111] = 1;
			}
			// Row 3 homologado equality, using flag 112.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int27[112] = 1;
			}
			// Row 3 homologado greater-than, using flag 113.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int27[113] = 1;
			}
			// Row 3 sale date before, using flag 114.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int27[114] = 1;
			}
			// Row 3 sale date equality, using flag 115.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int27[115] = 1;
			}
			// Row 3 sale date after, using flag 116.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int27[116] = 1;
			}
			// Row 3 sale date between, lower bound, using flag 117.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int27[117] = 1;
			}
			// Row 3 sale date between, upper bound from AV231, using flag 118.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GXv_int27[118] = 1;
			}
			// Row 3 load date before, using flag 119.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int27[119] = 1;
			}
			// Row 3 load date equality, using flag 120.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int27[120] = 1;
			}
			// Row 3 load date after, using flag 121.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int27[121] = 1;
			}
			// Row 3 load date between, lower bound, using flag 122.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int27[122] = 1;
			}
			// Row 3 load date between, upper bound from AV233, using flag 123.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GXv_int27[123] = 1;
			}
			// Row 3 load time text, operator 0, using flag 124.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int27[124] = 1;
			}
			// Row 3 load time with leading wildcard, using flag 125, which closes the dynamic-row
			// range.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int27[125] = 1;
			}
			// Column filters need no enabled flag or selector; each one applies whenever its value
			// is present. For text columns the _sel value wins: the like on the typed text is
			// added only while _sel is blank. For example, _sel "X" with text "Y" sets flag 126
			// and adds only the equality below.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				GXv_int27[126] = 1;
			}
			// An exact match on the selected tbCountry value, added whenever _sel is non-blank.
			// Together with the block above, at most one of flags 126 and 127 stays 0.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GXv_int27[127] = 1;
			}
			// Typed text for VELRANEXGrupoID, used only when no exact selection exists, with flag
			// 128.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GXv_int27[128] = 1;
			}
			// Exact VELRANEXGrupoID selection, with flag 129.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int27[129] = 1;
			}
			// Typed dealer text, suppressed by a non-blank dealer selection, with flag 130.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GXv_int27[130] = 1;
			}
			// Exact dealer selection, with flag 131.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GXv_int27[131] = 1;
			}
			// The cotizacion column filter is an inclusive range, with 0 meaning no bound. The
			// lower and upper blocks are independent: for example, 10 and 0 give only >= 10, with
			// flag 132 at 0 and flag 133 at 1. No order check is made between the two bounds.
			if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GXv_int27[132] = 1;
			}
			// Inclusive upper bound on cotizacion, with flag 133. A value of 0 here means no upper
			// bound, not an upper bound of zero.
			if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GXv_int27[133] = 1;
			}
			// Typed brand text, suppressed by a brand selection, with flag 134.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GXv_int27[134] = 1;
			}
			// Exact brand selection, with flag 135.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GXv_int27[135] = 1;
			}
			// Typed model text, suppressed by a model selection, with flag 136.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GXv_int27[136] = 1;
			}
			// Exact model selection, with flag 137.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GXv_int27[137] = 1;
			}
			// Typed color text, suppressed by a color selection, with flag 138.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GXv_int27[138] = 1;
			}
			// Exact color selection, with flag 139.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GXv_int27[139] = 1;
			}
			// Typed version text, suppressed by a version selection, with flag 140.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GXv_int27[140] = 1;
			}
			// Exact version selection, with flag 141.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel))) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GXv_int27[141] = 1;
			}
			// Typed company name, suppressed by a company selection, with flag 142.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GXv_int27[142] = 1;
			}
			// Exact company name selection, with flag 143.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel))) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GXv_int27[143] = 1;
			}
			// Typed text for OV_NombreVELRANEX, read from the nombreccs parameters, with flag 144.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GXv_int27[144] = 1;
			}
			// Exact OV_NombreVELRANEX selection, with flag 145.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel))) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GXv_int27[145] = 1;
			}
			// Typed VIN text, suppressed by a VIN selection, with flag 146.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GXv_int27[146] = 1;
			}
			// Exact VIN selection, with flag 147.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel))) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GXv_int27[147] = 1;
			}
			// Typed client RUT text, suppressed by a RUT selection, with flag 148.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GXv_int27[148] = 1;
			}
			// Exact client RUT selection, with flag 149.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel))) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GXv_int27[149] = 1;
			}
			// Typed autorizacion TDP text, suppressed by its selection, with flag 150.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GXv_int27[150] = 1;
			}
			// Exact autorizacion TDP selection, with flag 151.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel))) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int27[151] = 1;
			}
			// Inclusive homologado range, with 0 as no bound, using flags 152 and 153. For
			// example, from 1 and to 0 adds only >= 1.
			if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GXv_int27[152] = 1;
			}
			// Upper homologado bound, decided independently of the lower one.
			if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GXv_int27[153] = 1;
			}
			// Inclusive sale-date range, with MinValue as no bound, using flags 154 and 155. It
			// can combine with any sale-date conditions from the dynamic rows.
			if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GXv_int27[154] = 1;
			}
			// Upper sale-date bound. For example, with only this bound set, flag 154 is 1 and flag
			// 155 is 0.
			if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GXv_int27[155] = 1;
			}
			// Inclusive load-date range, with MinValue as no bound, using flags 156 and 157.
			if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GXv_int27[156] = 1;
			}
			// Upper load-date bound, decided independently of the lower one.
			if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GXv_int27[157] = 1;
			}
			// Typed load-time text, suppressed by a load-time selection, with flag 158.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GXv_int27[158] = 1;
			}
			// Exact load-time selection, with flag 159, the last position in the array.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel))) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				GXv_int27[159] = 1;
			}
			// Whatever AddWhere accumulated is placed after the FROM clause, and the fixed
			// ordering goes last, so results are sorted by tbCountry whatever the filters. With no
			// qualifying condition the builder is empty and the text ends "FROM
			// [RENRETIA_COTIZACION_VEHICULO] ORDER BY [tbCountry]".
			scmdbuf += sWhereString + " ORDER BY [tbCountry]";
			GXv_Object28[0] = scmdbuf;
			// Returning the flag array alongside the text lets the caller see, by position, which
			// of the 160 candidate parameters this particular SQL string actually refers to.
			GXv_Object28[1] = GXv_int27;
			return GXv_Object28 ;
		}

	}

}
