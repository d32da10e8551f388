/*
 * Builds, at run time, the text of a SELECT over the RENRETIA_COTIZACION_VEHICULO table and
 * records which of its candidate filter conditions were left out. The method walks a fixed
 * sequence of 160 candidate conditions in this order: three selector-driven dynamic filter groups
 * of 42 blocks each, then 34 per-column blocks with free-text, exact-selection and from/to range
 * forms. Each block either hands its condition to the inherited AddWhere, which gathers it into a
 * shared builder, or sets its own slot in a short array to 1. After every block has run, the
 * gathered conditions and an ORDER BY on the dealer code are appended to the base text. The
 * command text and the flag array are returned together as a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns an object array: element 0 is the finished command text and element 1 is the
		/// 160-slot short array of skip flags. The inputs form three dynamic filter groups, each
		/// with a selector code, an operator and one value per column; groups 2 and 3 also carry an
		/// enabled flag. After them come the per-column filter values. A value counts as absent
		/// when a string is empty after RTrim, a number is 0 or a DateTime equals
		/// DateTime.MinValue, so 0 and MinValue can never act as real filter values. No parameter
		/// values are bound here; the text only names @ placeholders.
		/// </summary>
		protected Object[] conditional_P009B4( IGxContext context ,
											   string AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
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
											   string AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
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
											   string AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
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
			// Collects the WHERE conditions. The base SELECT below has no WHERE keyword and no
			// fragment carries a connector, so AddWhere is relied on to supply both as it appends
			// to this builder.
			StringBuilder sWhereString = new StringBuilder();
			// Command text. It starts as the fixed SELECT, then receives the gathered conditions
			// and finally the ORDER BY, in that order.
			string scmdbuf;
			// Holds one slot per candidate condition, indexed 0 to 159 in the exact order the if
			// blocks appear below. A new short array starts at 0, and each skipped block sets its
			// slot to 1, so a 0 left after the run marks a condition that was added. Adding,
			// removing or reordering a block shifts every later index, and the size must stay
			// equal to the number of blocks.
			short[] GXv_int15 = new short[160];
			// Return pair: index 0 receives the command text and index 1 the flag array.
			Object[] GXv_Object16 = new Object[2];
			// Selects 17 columns, with OV_CodigoDealer first, from RENRETIA_COTIZACION_VEHICULO.
			// Until conditions are appended nothing is filtered, so when every filter is absent
			// the finished command returns all rows of the table, sorted by dealer code.
			scmdbuf = "SELECT [OV_CodigoDealer], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
			// Dynamic filter 1 has no enabled flag. Its blocks apply whenever the selector equals
			// one of the fixed codes tested with StrCmp, the operator matches and the value is
			// present. A selector that equals none of the codes adds nothing and leaves slots 0 to
			// 41 set to 1. This block handles selector TBCOUNTRY with operator 0, which compares
			// [tbCountry] by LIKE with the bound value.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1))) ) )
			{
				// The placeholder carries an lV prefix where the argument carries AV. The method
				// passes no value at all, so whatever is bound under the lV name, including any
				// wildcard it contains, is supplied outside this method.
				AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever this block is skipped: another selector, an operator
				// other than 0, or a country value that is empty after RTrim. Worked case:
				// selector TBCOUNTRY, operator 0 and value CL, with every other filter absent,
				// leave slot 0 at 0 and set the other 159 slots to 1.
				GXv_int15[0] = 1;
			}
			// Operator 1 on a text column puts a '%' in front of the bound value inside the SQL.
			// The column then only has to end with the bound pattern: with a bound value of CL and
			// no other wildcard, a [tbCountry] value ending in CL matches. Operators 0 and 1
			// exclude each other, so at most one block of this pair is added.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1))) ) )
			{
				// The bracketed names and the '+' that joins '%' to the parameter are SQL Server
				// syntax, and every fragment in this method shares that form.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 is set when the selector is not TBCOUNTRY, the operator is not 1 or the
				// value is blank.
				GXv_int15[1] = 1;
			}
			// Selector code CCSGRUPOID filters the [VELRANEXGrupoID] column, and its value comes
			// from the ccsgrupoid1 argument rather than from any argument named after the column.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1))) ) )
			{
				// Uses the same LIKE form as the country block, with the value bound under its
				// lV-prefixed name.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 marks the group-id operator 0 block as skipped.
				GXv_int15[2] = 1;
			}
			// Operator 1 on the group id joins a leading '%' to the bound value in SQL, the same
			// way as the country block.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 3 is set unless selector CCSGRUPOID, operator 1 and a non-blank value all
				// hold.
				GXv_int15[3] = 1;
			}
			// Dealer code follows the same two-operator text pattern. Text selectors test only
			// operators 0 and 1, so operator 2 or 3 with a text column adds no condition and sets
			// both of that column's slots.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1))) ) )
			{
				// Operator 0: [OV_CodigoDealer] LIKE the bound value.
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				// Slot 4 is the dealer-code operator 0 flag.
				GXv_int15[4] = 1;
			}
			// Operator 1 for the dealer code adds the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				// Slot 5 is the dealer-code operator 1 flag.
				GXv_int15[5] = 1;
			}
			// OV_CODIGOCOTIZACION is a long and supports three operators: 0 is less than, 1 is
			// equal and 2 is greater than, one per block. A value of 0 turns the filter off, so no
			// operator can test against 0: operator 1 with value 0 adds nothing and sets slots 6,
			// 7 and 8.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				// Numeric and date comparisons bind the AV-named argument directly, unlike the
				// LIKE blocks, which refer to lV names.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				// Slot 6 is set when the selector, operator 0 or non-zero value test fails.
				GXv_int15[6] = 1;
			}
			// Operator 1 is equality. With value 1500 this block adds the equality on
			// [OV_CodigoCotizacion], slot 7 stays 0, and slots 6 and 8 become 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				// Slot 7 is the quotation-code equality flag.
				GXv_int15[7] = 1;
			}
			// Operator 2 is greater than. Operator 3 with this numeric selector matches none of
			// the three blocks, so it filters nothing.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				// Slot 8 closes the quotation-code group of filter 1.
				GXv_int15[8] = 1;
			}
			// OV_CODIGOMARCA is a text column with operators 0 and 1 only, like the codes before
			// it.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1))) ) )
			{
				// Operator 0 on the brand code: LIKE with the lV-named value.
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				// Slot 9 is the brand-code operator 0 flag.
				GXv_int15[9] = 1;
			}
			// Operator 1 on the brand code: the pattern gets a leading '%'.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				// Slot 10 is set when brand operator 1 does not apply.
				GXv_int15[10] = 1;
			}
			// OV_CODIGOMODELO uses the same two-operator text form.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1))) ) )
			{
				// Operator 0 on the model code.
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				// Slot 11 is the model-code operator 0 flag.
				GXv_int15[11] = 1;
			}
			// Operator 1 on the model code, with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				// Slot 12 is the model-code operator 1 flag.
				GXv_int15[12] = 1;
			}
			// OV_CODIGOCOLOR uses the same two-operator text form.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1))) ) )
			{
				// Operator 0 on the colour code.
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				// Slot 13 is the colour-code operator 0 flag.
				GXv_int15[13] = 1;
			}
			// Operator 1 on the colour code, with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				// Slot 14 is the colour-code operator 1 flag.
				GXv_int15[14] = 1;
			}
			// OV_VERSION is text, operators 0 and 1. The value is blank-checked after RTrim, so a
			// version made only of spaces adds nothing.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1))) ) )
			{
				// Operator 0 on [OV_Version].
				AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				// Slot 15 is the version operator 0 flag.
				GXv_int15[15] = 1;
			}
			// Operator 1 on [OV_Version], with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				// Slot 16 is the version operator 1 flag.
				GXv_int15[16] = 1;
			}
			// OV_NOMBREEMPRESA is text, operators 0 and 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1))) ) )
			{
				// Operator 0 on [OV_NombreEmpresa].
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				// Slot 17 is the company-name operator 0 flag.
				GXv_int15[17] = 1;
			}
			// Operator 1 on [OV_NombreEmpresa], with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				// Slot 18 is the last flag before the OV_NOMBRECCS pair.
				GXv_int15[18] = 1;
			}
			// VELRANEX name, operator 0.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1))) ) )
			{
				// Selector code OV_NOMBRECCS and argument nombreccs1 filter the
				// [OV_NombreVELRANEX] column, the same code-to-column split as CCSGRUPOID and
				// [VELRANEXGrupoID].
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				// Slot 19 is set when this LIKE is not added.
				GXv_int15[19] = 1;
			}
			// VELRANEX name, operator 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1))) ) )
			{
				// Same column with a leading '%' joined in SQL.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				// Slot 20 is set when the operator 1 form of this column is skipped.
				GXv_int15[20] = 1;
			}
			// OV_VIN is text, operators 0 and 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1))) ) )
			{
				// Operator 0 on [OV_VIN].
				AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				// Slot 21 is the VIN operator 0 flag.
				GXv_int15[21] = 1;
			}
			// Operator 1 on [OV_VIN], with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				// Slot 22 is the VIN operator 1 flag.
				GXv_int15[22] = 1;
			}
			// OV_RUTCLIENTE is text, operators 0 and 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1))) ) )
			{
				// Operator 0 on [OV_RutCliente].
				AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				// Slot 23 is the RUT operator 0 flag.
				GXv_int15[23] = 1;
			}
			// Operator 1 on [OV_RutCliente], with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				// Slot 24 is the RUT operator 1 flag.
				GXv_int15[24] = 1;
			}
			// OV_AUTORIZACIONTDP is text, operators 0 and 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1))) ) )
			{
				// Operator 0 on [OV_AutorizacionTDP].
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				// Slot 25 is the TDP operator 0 flag.
				GXv_int15[25] = 1;
			}
			// Operator 1 on [OV_AutorizacionTDP], with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				// Slot 26 is the TDP operator 1 flag.
				GXv_int15[26] = 1;
			}
			// OV_HOMOLOGADO is a short and takes the three numeric operators: 0 less than, 1
			// equal, 2 greater than. Because 0 means absent, equality with 0 cannot be requested
			// here; operator 0 with value 1, for example, adds [OV_Homologado] < 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				// The homologado value is bound directly under its AV name.
				AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				// Slot 27 is the homologado less-than flag.
				GXv_int15[27] = 1;
			}
			// Operator 1 is equality for homologado.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				// Slot 28 is the homologado equality flag.
				GXv_int15[28] = 1;
			}
			// Operator 2 is greater than for homologado; operator 3 matches none of the three
			// blocks.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				// Slot 29 closes the homologado group.
				GXv_int15[29] = 1;
			}
			// OV_FECHAVENTA takes four operators: 0 less than, 1 equal, 2 greater than and 3 a
			// from/to range. A date equal to DateTime.MinValue counts as absent, so an unset date
			// adds no condition.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				// Operator 0: the sale date is strictly before the bound date.
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				// Slot 30 is the sale-date less-than flag.
				GXv_int15[30] = 1;
			}
			// Operator 1 tests the sale date for equality with the bound value.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				// Slot 31 is the sale-date equality flag.
				GXv_int15[31] = 1;
			}
			// Operator 2: the sale date is strictly after the bound date.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				// Slot 32 is the sale-date greater-than flag.
				GXv_int15[32] = 1;
			}
			// Operator 3 is a range spread over two blocks. This block adds the lower bound from
			// fechaventa1 with >=, and the next adds the upper bound from fechaventa_to1 with <=.
			// Each bound is checked on its own: with a from date set and the to date at MinValue,
			// slot 33 stays 0 and slot 34 becomes 1, giving a one-sided filter.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				// The lower bound is inclusive.
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				// Slot 33 is the range lower-bound flag.
				GXv_int15[33] = 1;
			}
			// Only the to argument is tested here, not the from value, so a to date on its own
			// still adds its condition under operator 3.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
			{
				// The upper bound is inclusive.
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				// Slot 34 is the range upper-bound flag.
				GXv_int15[34] = 1;
			}
			// OV_CARGAFECHA mirrors the sale-date group: operators 0 to 3, with operator 3 split
			// into a from block and a to block, and MinValue as absent.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				// Operator 0: the load date is strictly before the bound date.
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				// Slot 35 is the load-date less-than flag.
				GXv_int15[35] = 1;
			}
			// Operator 1 tests the load date for equality.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				// Slot 36 is the load-date equality flag.
				GXv_int15[36] = 1;
			}
			// Operator 2: the load date is strictly after the bound date.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				// Slot 37 is the load-date greater-than flag.
				GXv_int15[37] = 1;
			}
			// Operator 3 lower bound, taken from cargafecha1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				// The load-date lower bound is inclusive.
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				// Slot 38 is the load-date lower-bound flag.
				GXv_int15[38] = 1;
			}
			// Operator 3 upper bound, taken from cargafecha_to1 and checked independently of the
			// from date.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
			{
				// The load-date upper bound is inclusive.
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				// Slot 39 is the load-date upper-bound flag.
				GXv_int15[39] = 1;
			}
			// OV_CARGAHORA is a string argument and is filtered with the two LIKE operators, not
			// with the comparison operators used for the date columns.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1))) ) )
			{
				// Operator 0 on [OV_CargaHora].
				AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				// Slot 40 is the load-hour operator 0 flag.
				GXv_int15[40] = 1;
			}
			// Operator 1 on [OV_CargaHora], with the leading wildcard.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				// Slot 41 is the last slot of dynamic filter 1.
				GXv_int15[41] = 1;
			}
			// Dynamic filter 2 repeats the filter 1 blocks in the same column order, and each
			// block also requires dynamicfiltersenabled2. Its slots run from 42 to 83, so each one
			// is the matching filter 1 slot plus 42. With the flag false, all 42 of them become 1
			// whatever the selector holds.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2))) ) )
			{
				// Filter 2 may target the same column as filter 1. Both conditions are then handed
				// to AddWhere, and neither replaces the other.
				AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				// Slot 42 corresponds to slot 0 of filter 1.
				GXv_int15[42] = 1;
			}
			// Country, operator 1, gated by the filter 2 enabled flag.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				// Slot 43 is the filter 2 country operator 1 flag.
				GXv_int15[43] = 1;
			}
			// Group id under filter 2, selector CCSGRUPOID as before.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2))) ) )
			{
				// Filters [VELRANEXGrupoID] with the ccsgrupoid2 value.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				// Slot 44 is the filter 2 group-id operator 0 flag.
				GXv_int15[44] = 1;
			}
			// Group id, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				// Slot 45 is the filter 2 group-id operator 1 flag.
				GXv_int15[45] = 1;
			}
			// Dealer code under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				// Slot 46 is the filter 2 dealer-code operator 0 flag.
				GXv_int15[46] = 1;
			}
			// Dealer code, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				// Slot 47 is the filter 2 dealer-code operator 1 flag.
				GXv_int15[47] = 1;
			}
			// Quotation code under filter 2, with the same three numeric operators and 0 as
			// absent.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				// Filter 2, operator 0: less than.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				// Slot 48 corresponds to slot 6 of filter 1.
				GXv_int15[48] = 1;
			}
			// Filter 2, operator 1: equality.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				// Slot 49 is the filter 2 quotation-code equality flag.
				GXv_int15[49] = 1;
			}
			// Filter 2, operator 2: greater than.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				// Slot 50 closes the filter 2 quotation-code group.
				GXv_int15[50] = 1;
			}
			// Brand code under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				// Slot 51 is the filter 2 brand-code operator 0 flag.
				GXv_int15[51] = 1;
			}
			// Brand code, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				// Slot 52 is the filter 2 brand-code operator 1 flag.
				GXv_int15[52] = 1;
			}
			// Model code under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				// Slot 53 is the filter 2 model-code operator 0 flag.
				GXv_int15[53] = 1;
			}
			// Model code, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				// Slot 54 is the filter 2 model-code operator 1 flag.
				GXv_int15[54] = 1;
			}
			// Colour code under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				// Slot 55 is the filter 2 colour-code operator 0 flag.
				GXv_int15[55] = 1;
			}
			// Colour code, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				// Slot 56 is the filter 2 colour-code operator 1 flag.
				GXv_int15[56] = 1;
			}
			// Version under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				// Slot 57 is the filter 2 version operator 0 flag.
				GXv_int15[57] = 1;
			}
			// Version, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				// Slot 58 is the filter 2 version operator 1 flag.
				GXv_int15[58] = 1;
			}
			// Company name under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				// Slot 59 is the filter 2 company-name operator 0 flag.
				GXv_int15[59] = 1;
			}
			// Company name, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				// Slot 60 is the filter 2 company-name operator 1 flag.
				GXv_int15[60] = 1;
			}
			// VELRANEX name, filter 2, operator 0.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2))) ) )
			{
				// Selector OV_NOMBRECCS again targets [OV_NombreVELRANEX], here with the
				// nombreccs2 value.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				// Slot 61 corresponds to slot 19 of filter 1.
				GXv_int15[61] = 1;
			}
			// VELRANEX name, filter 2, operator 1.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2))) ) )
			{
				// The leading '%' is joined in SQL.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				// Slot 62 corresponds to slot 20 of filter 1.
				GXv_int15[62] = 1;
			}
			// VIN under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				// Slot 63 is the filter 2 VIN operator 0 flag.
				GXv_int15[63] = 1;
			}
			// VIN, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				// Slot 64 is the filter 2 VIN operator 1 flag.
				GXv_int15[64] = 1;
			}
			// RUT under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				// Slot 65 is the filter 2 RUT operator 0 flag.
				GXv_int15[65] = 1;
			}
			// RUT, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				// Slot 66 is the filter 2 RUT operator 1 flag.
				GXv_int15[66] = 1;
			}
			// TDP authorisation under filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				// Slot 67 is the filter 2 TDP operator 0 flag.
				GXv_int15[67] = 1;
			}
			// TDP authorisation, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				// Slot 68 is the filter 2 TDP operator 1 flag.
				GXv_int15[68] = 1;
			}
			// Homologado under filter 2; a value of 0 still means absent.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				// Slot 69 is the filter 2 homologado less-than flag.
				GXv_int15[69] = 1;
			}
			// Equality on homologado for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				// Slot 70 is the filter 2 homologado equality flag.
				GXv_int15[70] = 1;
			}
			// Greater than on homologado for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				// Slot 71 closes the filter 2 homologado group.
				GXv_int15[71] = 1;
			}
			// Sale date under filter 2, operators 0 to 3, with MinValue as absent.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				// Slot 72 is the filter 2 sale-date less-than flag.
				GXv_int15[72] = 1;
			}
			// Equality on the sale date for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				// Slot 73 is the filter 2 sale-date equality flag.
				GXv_int15[73] = 1;
			}
			// Greater than on the sale date for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				// Slot 74 is the filter 2 sale-date greater-than flag.
				GXv_int15[74] = 1;
			}
			// Range lower bound from fechaventa2; the upper bound follows in the next block.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				// Slot 75 is the filter 2 range lower-bound flag.
				GXv_int15[75] = 1;
			}
			// Range upper bound from fechaventa_to2, tested on its own.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				// Slot 76 is the filter 2 range upper-bound flag.
				GXv_int15[76] = 1;
			}
			// Load date under filter 2, operators 0 to 3.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				// Slot 77 is the filter 2 load-date less-than flag.
				GXv_int15[77] = 1;
			}
			// Equality on the load date for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				// Slot 78 is the filter 2 load-date equality flag.
				GXv_int15[78] = 1;
			}
			// Greater than on the load date for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				// Slot 79 is the filter 2 load-date greater-than flag.
				GXv_int15[79] = 1;
			}
			// Range lower bound from cargafecha2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				// Slot 80 is the filter 2 load-date lower-bound flag.
				GXv_int15[80] = 1;
			}
			// Range upper bound from cargafecha_to2, tested on its own.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				// Slot 81 is the filter 2 load-date upper-bound flag.
				GXv_int15[81] = 1;
			}
			// Load hour under filter 2, LIKE operators only.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				// Slot 82 is the filter 2 load-hour operator 0 flag.
				GXv_int15[82] = 1;
			}
			// Load hour, operator 1, for filter 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				// Slot 83 is the last slot of dynamic filter 2.
				GXv_int15[83] = 1;
			}
			// Dynamic filter 3 covers slots 84 to 125, each the matching filter 1 slot plus 84,
			// and every block is gated by dynamicfiltersenabled3. That flag is tested alone, so
			// filter 3 can add conditions even when filter 2 is disabled.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3))) ) )
			{
				// Country under filter 3, operator 0.
				AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				// Slot 84 corresponds to slot 0 of filter 1.
				GXv_int15[84] = 1;
			}
			// Country, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				// Slot 85 is the filter 3 country operator 1 flag.
				GXv_int15[85] = 1;
			}
			// Group id under filter 3, filtering [VELRANEXGrupoID] with the ccsgrupoid3 value.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				// Slot 86 is the filter 3 group-id operator 0 flag.
				GXv_int15[86] = 1;
			}
			// Group id, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				// Slot 87 is the filter 3 group-id operator 1 flag.
				GXv_int15[87] = 1;
			}
			// Dealer code under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				// Slot 88 is the filter 3 dealer-code operator 0 flag.
				GXv_int15[88] = 1;
			}
			// Dealer code, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				// Slot 89 is the filter 3 dealer-code operator 1 flag.
				GXv_int15[89] = 1;
			}
			// Quotation code under filter 3, three numeric operators and 0 as absent.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				// Slot 90 is the filter 3 quotation-code less-than flag.
				GXv_int15[90] = 1;
			}
			// Equality on the quotation code for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				// Slot 91 is the filter 3 quotation-code equality flag.
				GXv_int15[91] = 1;
			}
			// Greater than on the quotation code for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				// Slot 92 closes the filter 3 quotation-code group.
				GXv_int15[92] = 1;
			}
			// Brand code under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				// Slot 93 is the filter 3 brand-code operator 0 flag.
				GXv_int15[93] = 1;
			}
			// Brand code, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				// Slot 94 is the filter 3 brand-code operator 1 flag.
				GXv_int15[94] = 1;
			}
			// Model code under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				// Slot 95 is the filter 3 model-code operator 0 flag.
				GXv_int15[95] = 1;
			}
			// Model code, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				// Slot 96 is the filter 3 model-code operator 1 flag.
				GXv_int15[96] = 1;
			}
			// Colour code under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				// Slot 97 is the filter 3 colour-code operator 0 flag.
				GXv_int15[97] = 1;
			}
			// Colour code, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				// Slot 98 is the filter 3 colour-code operator 1 flag.
				GXv_int15[98] = 1;
			}
			// Version under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				// Slot 99 is the filter 3 version operator 0 flag.
				GXv_int15[99] = 1;
			}
			// Version, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				// Slot 100 is the filter 3 version operator 1 flag.
				GXv_int15[100] = 1;
			}
			// Company name under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				// Slot 101 is the filter 3 company-name operator 0 flag.
				GXv_int15[101] = 1;
			}
			// Company name, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				// Slot 102 is the filter 3 company-name operator 1 flag.
				GXv_int15[102] = 1;
			}
			// VELRANEX name, filter 3, operator 0.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3))) ) )
			{
				// Selector OV_NOMBRECCS targets [OV_NombreVELRANEX] with the nombreccs3 value.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				// Slot 103 corresponds to slot 19 of filter 1.
				GXv_int15[103] = 1;
			}
			// VELRANEX name, filter 3, operator 1.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3))) ) )
			{
				// The leading '%' is joined in SQL.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				// Slot 104 corresponds to slot 20 of filter 1.
				GXv_int15[104] = 1;
			}
			// VIN under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				// Slot 105 is the filter 3 VIN operator 0 flag.
				GXv_int15[105] = 1;
			}
			// VIN, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				// Slot 106 is the filter 3 VIN operator 1 flag.
				GXv_int15[106] = 1;
			}
			// RUT under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				// Slot 107 is the filter 3 RUT operator 0 flag.
				GXv_int15[107] = 1;
			}
			// RUT, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				// Slot 108 is the filter 3 RUT operator 1 flag.
				GXv_int15[108] = 1;
			}
			// TDP authorisation under filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				// Slot 109 is the filter 3 TDP operator 0 flag.
				GXv_int15[109] = 1;
			}
			// TDP authorisation, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				// Slot 110 is the filter 3 TDP operator 1 flag.
				GXv_int15[110] = 1;
			}
			// Homologado under filter 3; 0 means absent.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				// Slot 111 is the filter 3 homologado less-than flag.
				GXv_int15[111] = 1;
			}
			// Equality on homologado for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				// Slot 112 is the filter 3 homologado equality flag.
				GXv_int15[112] = 1;
			}
			// Greater than on homologado for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				// Slot 113 closes the filter 3 homologado group.
				GXv_int15[113] = 1;
			}
			// Sale date under filter 3, operators 0 to 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				// Slot 114 is the filter 3 sale-date less-than flag.
				GXv_int15[114] = 1;
			}
			// Equality on the sale date for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				// Slot 115 is the filter 3 sale-date equality flag.
				GXv_int15[115] = 1;
			}
			// Greater than on the sale date for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				// Slot 116 is the filter 3 sale-date greater-than flag.
				GXv_int15[116] = 1;
			}
			// Range lower bound from fechaventa3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				// Slot 117 is the filter 3 range lower-bound flag.
				GXv_int15[117] = 1;
			}
			// Range upper bound from fechaventa_to3, tested on its own.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				// Slot 118 is the filter 3 range upper-bound flag.
				GXv_int15[118] = 1;
			}
			// Load date under filter 3, operators 0 to 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				// Slot 119 is the filter 3 load-date less-than flag.
				GXv_int15[119] = 1;
			}
			// Equality on the load date for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				// Slot 120 is the filter 3 load-date equality flag.
				GXv_int15[120] = 1;
			}
			// Greater than on the load date for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				// Slot 121 is the filter 3 load-date greater-than flag.
				GXv_int15[121] = 1;
			}
			// Range lower bound from cargafecha3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				// Slot 122 is the filter 3 load-date lower-bound flag.
				GXv_int15[122] = 1;
			}
			// Range upper bound from cargafecha_to3, tested on its own.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				// Slot 123 is the filter 3 load-date upper-bound flag.
				GXv_int15[123] = 1;
			}
			// Load hour under filter 3, LIKE operators only.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				// Slot 124 is the filter 3 load-hour operator 0 flag.
				GXv_int15[124] = 1;
			}
			// Load hour, operator 1, for filter 3.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				// Slot 125 is the last slot of the dynamic filters.
				GXv_int15[125] = 1;
			}
			// The per-column filters start here, in slots 126 to 159, with no selector, operator
			// or enabled gate. Each text column has a pair of blocks: a free-text LIKE used only
			// while the column's _sel value is blank, then an exact match on _sel. A non-blank
			// _sel therefore wins: with tftbcountry X and tftbcountry_sel CL, only the equality is
			// added, slot 126 becomes 1 and slot 127 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry))) )
			{
				// The free text reaches SQL under its lV name, like the dynamic-filter LIKEs, and
				// no '%' is added in SQL here.
				AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				// Slot 126 is set when a selection exists or the free text is blank.
				GXv_int15[126] = 1;
			}
			// The exact selection needs no free text and is checked whatever the free text holds.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel))) )
			{
				// The selected value is bound directly under its AV name and compared with =.
				AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				// Slot 127 is set when the country selection is blank.
				GXv_int15[127] = 1;
			}
			// The group-id column pair filters [VELRANEXGrupoID], with free text from
			// tfccsgrupoid.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid))) )
			{
				// Free-text LIKE on the group id.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				// Slot 128 is the group-id free-text flag.
				GXv_int15[128] = 1;
			}
			// Exact group-id selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				// Slot 129 is the group-id selection flag.
				GXv_int15[129] = 1;
			}
			// Dealer-code pair: the free text applies only without a selection.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer))) )
			{
				// Free-text LIKE on the dealer code.
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				// Slot 130 is the dealer-code free-text flag.
				GXv_int15[130] = 1;
			}
			// Exact dealer-code selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				// Slot 131 is the dealer-code selection flag.
				GXv_int15[131] = 1;
			}
			// The quotation-code range has independent, inclusive from and to bounds, each turned
			// off by 0. From 100 and to 200 add both conditions; to 200 alone sets slot 132 to 1
			// and keeps only the upper bound. A from greater than the to is not checked here.
			if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				// Inclusive lower bound.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				// Slot 132 is the quotation-code from flag.
				GXv_int15[132] = 1;
			}
			// The to bound is checked without reference to the from bound.
			if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				// Inclusive upper bound.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				// Slot 133 is the quotation-code to flag.
				GXv_int15[133] = 1;
			}
			// Brand-code pair: free text only while the brand selection is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca))) )
			{
				// Free-text LIKE on the brand code.
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				// Slot 134 is the brand-code free-text flag.
				GXv_int15[134] = 1;
			}
			// Exact brand-code selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				// Slot 135 is the brand-code selection flag.
				GXv_int15[135] = 1;
			}
			// Model-code pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo))) )
			{
				// Free-text LIKE on the model code.
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				// Slot 136 is the model-code free-text flag.
				GXv_int15[136] = 1;
			}
			// Exact model-code selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				// Slot 137 is the model-code selection flag.
				GXv_int15[137] = 1;
			}
			// Colour-code pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor))) )
			{
				// Free-text LIKE on the colour code.
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				// Slot 138 is the colour-code free-text flag.
				GXv_int15[138] = 1;
			}
			// Exact colour-code selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				// Slot 139 is the colour-code selection flag.
				GXv_int15[139] = 1;
			}
			// Version pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version))) )
			{
				// Free-text LIKE on the version.
				AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				// Slot 140 is the version free-text flag.
				GXv_int15[140] = 1;
			}
			// Exact version selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel))) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				// Slot 141 is the version selection flag.
				GXv_int15[141] = 1;
			}
			// Company-name pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa))) )
			{
				// Free-text LIKE on the company name.
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				// Slot 142 is the company-name free-text flag.
				GXv_int15[142] = 1;
			}
			// Exact company-name selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel))) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				// Slot 143 is the company-name selection flag.
				GXv_int15[143] = 1;
			}
			// VELRANEX name free text, used only when none is selected.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs))) )
			{
				// Bound under the lV name of the tfov_nombreccs argument.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				// Slot 144 is set when a selection exists or the free text is blank.
				GXv_int15[144] = 1;
			}
			// Exact VELRANEX name match.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel))) )
			{
				// Bound directly under the AV name of tfov_nombreccs_sel.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				// Slot 145 is set when no selection is given.
				GXv_int15[145] = 1;
			}
			// VIN pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin))) )
			{
				// Free-text LIKE on the VIN.
				AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				// Slot 146 is the VIN free-text flag.
				GXv_int15[146] = 1;
			}
			// Exact VIN selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel))) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				// Slot 147 is the VIN selection flag.
				GXv_int15[147] = 1;
			}
			// RUT pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente))) )
			{
				// Free-text LIKE on the RUT.
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				// Slot 148 is the RUT free-text flag.
				GXv_int15[148] = 1;
			}
			// Exact RUT selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel))) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				// Slot 149 is the RUT selection flag.
				GXv_int15[149] = 1;
			}
			// TDP authorisation pair, following the same selection-first rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp))) )
			{
				// Free-text LIKE on the TDP authorisation.
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				// Slot 150 is the TDP free-text flag.
				GXv_int15[150] = 1;
			}
			// Exact TDP authorisation selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel))) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				// Slot 151 is the TDP selection flag.
				GXv_int15[151] = 1;
			}
			// The homologado range has inclusive bounds, each turned off by 0. A from of 0
			// therefore adds no lower bound, and with to 2 only [OV_Homologado] <= 2 is added.
			if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				// Inclusive lower bound on homologado.
				AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				// Slot 152 is the homologado from flag.
				GXv_int15[152] = 1;
			}
			// The homologado upper bound is checked on its own.
			if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				// Inclusive upper bound on homologado.
				AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				// Slot 153 is the homologado to flag.
				GXv_int15[153] = 1;
			}
			// The sale-date range has inclusive bounds, each absent at DateTime.MinValue and
			// checked independently.
			if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
			{
				// Inclusive lower sale-date bound.
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				// Slot 154 is the sale-date from flag.
				GXv_int15[154] = 1;
			}
			// The upper sale-date bound is checked without the lower.
			if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
			{
				// Inclusive upper sale-date bound.
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				// Slot 155 is the sale-date to flag.
				GXv_int15[155] = 1;
			}
			// The load-date range works the same way: inclusive bounds, MinValue means absent.
			if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
			{
				// Inclusive lower load-date bound.
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				// Slot 156 is the load-date from flag.
				GXv_int15[156] = 1;
			}
			// The upper load-date bound is checked on its own.
			if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
			{
				// Inclusive upper load-date bound.
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				// Slot 157 is the load-date to flag.
				GXv_int15[157] = 1;
			}
			// The load hour is a text pair here too, not a range: free-text LIKE only while the
			// selection is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora))) )
			{
				// Free-text LIKE on the load hour.
				AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				// Slot 158 is the load-hour free-text flag.
				GXv_int15[158] = 1;
			}
			// Exact load-hour selection, the last candidate condition.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel))) )
			{
				// Equality on the selected load hour.
				AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				// Slot 159 is the final slot, which matches the array size of 160.
				GXv_int15[159] = 1;
			}
			// The gathered conditions go after the fixed SELECT and before the ORDER BY; appending
			// the ORDER BY first would place it ahead of the WHERE part.
			scmdbuf += sWhereString;
			// Rows come back sorted by dealer code only, so the order among rows sharing a dealer
			// code is left to the database.
			scmdbuf += " ORDER BY [OV_CodigoDealer]";
			// Element 0 receives the complete command text.
			GXv_Object16[0] = scmdbuf;
			// Element 1 receives the flag array: a 1 for each skipped block, indexed in the block
			// order above.
			GXv_Object16[1] = GXv_int15;
			// The builder, text and arrays are all locals created on each call, so calls share no
			// working state through this method.
			return GXv_Object16 ;
		}

	}

}
