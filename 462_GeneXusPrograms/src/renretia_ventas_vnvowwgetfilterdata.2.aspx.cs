/*
 * Builds the text of a parameterised SELECT over the RENRETIA_VENTAS_VNVO table from three dynamic
 * filters and a set of per-column filters, and returns that text together with a flag array. Every
 * candidate condition is tested in a fixed order. A matching condition is handed to AddWhere,
 * which collects it in a StringBuilder, while a non-matching one sets its own slot in a 144-entry
 * short array to 1. The finished command is the base SELECT, then the collected conditions, then
 * an ORDER BY on VV_CargaHora. Nothing is kept between calls, because every buffer is local to
 * conditional_P009C12.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper for the vehicle-sales grid's filter-data query. It holds the dynamic SQL
	/// builder for the P009C12 statement, which reads the RENRETIA_VENTAS_VNVO table.
	/// </summary>
	public partial class renretia_ventas_vnvowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Takes the whole filter state as plain values and returns a two-element object array:
		/// element 0 is the SQL string and element 1 is the short[144] flag array. A string that is
		/// blank after trailing-space trimming, a number equal to zero and a date equal to
		/// DateTime.MinValue all mean "no filter", and none of them produces a condition. Filter
		/// values are never written into the SQL text. Only @-named parameters are, so whatever
		/// runs the command has to supply a value under each name that ends up in the text.
		/// </summary>
		protected object[] conditional_P009C12( IGxContext context ,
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
			// Holds the WHERE conditions in the order they are accepted. Its text is appended
			// right after the FROM clause with nothing in between, so any keyword or separator
			// between conditions has to come from AddWhere. Appending to this builder directly
			// would skip that. If no filter is active, the builder stays empty and the query reads
			// every row of the table, only sorted.
			StringBuilder sWhereString = new StringBuilder();
			// Starts as the fixed SELECT and FROM text, then gains the conditions and the ORDER BY
			// clause. The final value is what element 0 of the result carries.
			string scmdbuf;
			// Has one slot per condition check, in the order the checks appear: 0–37 for the first
			// dynamic filter, 38–75 for the second, 76–113 for the third and 114–143 for the
			// column filters. Slots start at 0, and only a check that adds nothing sets its slot
			// to 1. A 0 therefore means that check's parameter name is in the SQL. Inserting,
			// removing or reordering a check shifts the meaning of every later index.
			short[] GXv_int1 = new short[144] ;
			// Two-element return holder: index 0 receives the command text and index 1 the flag
			// array, both filled just before the method returns.
			Object[] GXv_Object2 = new Object[2] ;
			// Selects fifteen columns in a fixed order, with VV_CargaHora first and tbCountry
			// last. That order fixes the position of each value in a result row, so reordering the
			// list changes what each position holds. No WHERE text appears here, because every
			// condition comes from the builder later.
			scmdbuf = "SELECT [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], "
			+ " [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
			// Slot 0 covers the first dynamic filter on tbCountry with operator 0, which produces
			// a plain LIKE against the bound value. The value counts only if it is non-blank after
			// RTrim. For example, "   " trims to "", so nothing is added and slot 0 becomes 1.
			// Unlike the second and third filters, this first filter has no enabled flag to check.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// The parameter is written with the lV prefix rather than AV. Every LIKE
				// comparison in this method uses such an lV name, while every equality and
				// ordering comparison uses the AV name directly.
				AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// This branch is reached for a different selector, a different operator or a blank
				// value. The flag does not tell these three cases apart; it only records that the
				// condition is absent.
				GXv_int1[0] = 1;
			}
			// Operator 1 differs from operator 0 only by the '%' that the SQL puts in front of the
			// parameter. A bound value "CL" becomes the pattern "%CL", which matches any tbCountry
			// ending in CL as long as the value has no wildcard of its own. The operator is one
			// number, so at most one of slots 0 and 1 can stay at 0.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The CCSGRUPOID selector filters the VELRANEXGrupoID column, so the selector text and
			// the column name differ. Renaming either side has to keep this pairing. Slots 2 and 3
			// hold operators 0 and 1 for this selector.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Uses the same leading-wildcard pattern as slot 1, applied to VELRANEXGrupoID. Text
			// selectors only recognise operators 0 and 1, so a value of 2 or 3 paired with a text
			// selector passes neither check and adds no condition.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// All text selectors share one shape: an exact selector name, operator 0 for LIKE on
			// the value, and operator 1 for LIKE with a leading '%'. VV_CODIGODEALER uses slots 4
			// and 5.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// VV_CODIGOMARCA follows the same text pattern with slots 6 and 7. The selector is
			// compared as a whole string, so "VV_CODIGOMARCA " with a trailing space does not
			// match and both slots become 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// VV_CODIGOMODELO uses slots 8 and 9. Only the selector name and the column differ
			// from the blocks above.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Numeric selectors take three operators instead of two: 0 gives "<", 1 gives "=", and
			// 2 gives ">". Zero is the "unset" value. For example, quotation code 500 with
			// operator 0 adds "[VV_CodigoCotizacion] < @AV171…", leaving slot 10 at 0 and setting
			// slots 11 and 12 to 1. A code of 0 never reaches the SQL, so "= 0" cannot be produced
			// through this filter.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// Slot 11 is the equality case. The value is compared directly through its AV
			// parameter, with no pattern building, because this column is a long rather than text.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Slot 12 is the ">" case. Only exact zero counts as unset, so a negative code such as
			// -5 with operator 2 passes the check and yields "[VV_CodigoCotizacion] > @AV171…".
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// VV_RUTCLIENTE returns to the two-operator text shape and uses slots 13 and 14.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Leading-wildcard variant for the client RUT. The '%' is joined to the parameter
			// inside the SQL, so the bound value itself does not need to carry it.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// VV_NOMBREEMPRESA uses slots 15 and 16. The company name follows the same blank
			// check, so a name made only of trailing spaces counts as unset.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// VV_VIN uses slots 17 and 18.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// VV_AUTORIZACIONTDP uses slots 19 and 20, the last text pair before the numeric
			// VV_HOMOLOGADO block.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// VV_Homologado is a short and uses the three numeric operators in slots 21–23. As
			// with the quotation code, a value of 0 is treated as unset, so an equality test
			// against 0 cannot be built from this filter.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// The ">" case for VV_Homologado, slot 23. It closes the numeric group of the first
			// filter.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// VV_DOCUMENTOVENTA is text and uses slots 24 and 25.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// Date selectors have four operators: 0 gives "<", 1 gives "=", 2 gives ">", and 3
			// gives a range. DateTime.MinValue is the unset value. VV_FECHAVENTA uses slots 26–30,
			// where the range takes two slots because each of its bounds is checked on its own.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// The equality case, slot 27, compares the full DateTime parameter. Whether a time
			// part affects the match depends on the column type and the bound value, not on this
			// text.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// The ">" case for the sale date, slot 28. Operators 0, 1 and 2 all read the same
			// "from" value, AV178.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Operator 3 is split into two independent checks. This one adds the lower bound from
			// the "from" value (slot 29), and the next one adds the upper bound from the "_to"
			// value (slot 30). For example, if the from date is set and the to date is MinValue,
			// only ">=" is added: slot 29 stays 0, slot 30 becomes 1, and the range is open at the
			// top.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// The upper bound checks only the operator and the "_to" value, never the "from"
			// value. A range with only its end date set therefore still filters, giving "<="
			// alone.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// VV_CARGAFECHA mirrors the sale-date block: "<", "=", ">" and a two-part range, in
			// slots 31–35, with AV180 as "from" and AV181 as "_to".
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Range lower bound for the load date, slot 34. Both range parts are always tested, so
			// operator 3 with both dates set adds two conditions, for example ">= 2 Jan" and "<= 9
			// Jan".
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// Range upper bound, slot 35. The code does not check that "from" is not later than
			// "_to". With from after to, both conditions are added and no row can meet both.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// VV_CARGAHORA is compared as text with LIKE, not as a time value, and uses slots 36
			// and 37. These are the last of the first filter's 38 slots.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// The second filter repeats the first filter's checks, but each one also requires
			// dynamicfiltersenabled2. When that flag is false, every slot from 38 to 75 becomes 1
			// whatever the selector holds. Each slot equals the first filter's slot plus 38, so
			// tbCountry with operator 0 moves from slot 0 to slot 38.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Filters 1 and 2 can select the same column. In that case both conditions reach the
			// builder, so tbCountry could be required to match two patterns at once.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// The CCSGRUPOID-to-VELRANEXGrupoID pairing holds for the second filter too, in slots
			// 40 and 41.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// Dealer code in the second filter, slots 42 and 43 (4 + 38 and 5 + 38).
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// Brand code in the second filter, slots 44 and 45.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Model code in the second filter, slots 46 and 47.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Numeric quotation-code operators in the second filter, slots 48–50. The
			// zero-means-unset rule applies unchanged, and these conditions bind AV191 rather than
			// AV171, so both filters can carry different codes.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Client RUT in the second filter, slots 51 and 52.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Company name in the second filter, slots 53 and 54.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// VIN in the second filter, slots 55 and 56.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Authorisation field in the second filter, slots 57 and 58.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// VV_Homologado in the second filter, slots 59–61, with the same three numeric
			// operators and zero treated as unset.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Sales document in the second filter, slots 62 and 63.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Sale date in the second filter, slots 64–68, using AV198 as "from" and AV199 as
			// "_to".
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// Lower bound of the second filter's sale-date range, slot 67. It is added only when
			// the operator is 3 and the from date is set.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Upper bound of that range, slot 68. It is independent of slot 67, just as in the
			// first filter.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// Load date in the second filter, slots 69–73, using AV200 and AV201.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// Upper bound of the second filter's load-date range, slot 73.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Load hour in the second filter, slots 74 and 75. These end the second filter's
			// block.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// The third filter follows the same scheme, gated by dynamicfiltersenabled3, with an
			// offset of 76. For example, VIN with operator 1 is slot 18 in the first filter and
			// slot 94 here. The three filters are independent, so enabling the third while the
			// second is disabled still applies the third.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Group identifier in the third filter, slots 78 and 79, again filtering the
			// VELRANEXGrupoID column.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// Dealer code in the third filter, slots 80 and 81.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Brand code in the third filter, slots 82 and 83.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// Model code in the third filter, slots 84 and 85.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// Quotation code in the third filter, slots 86–88, bound through AV211.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Client RUT in the third filter, slots 89 and 90.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Company name in the third filter, slots 91 and 92.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// VIN in the third filter, slots 93 and 94.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Authorisation field in the third filter, slots 95 and 96.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// VV_Homologado in the third filter, slots 97–99.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// Sales document in the third filter, slots 100 and 101.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// Sale date in the third filter, slots 102–106, using AV218 and AV219.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Lower bound of the third filter's sale-date range, slot 105.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Upper bound of the third filter's sale-date range, slot 106.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// Load date in the third filter, slots 107–111, using AV220 and AV221.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Lower bound of the third filter's load-date range, slot 110.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// Upper bound of the third filter's load-date range, slot 111. It is tested the same
			// way as in the other two filters.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp( AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// Load hour in the third filter, slots 112 and 113. These are the last dynamic-filter
			// slots; the column filters start at 114.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// Leading-wildcard load-hour match for the third filter, slot 113.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// The column filters come in pairs: free text and a selected value. The LIKE on the
			// text applies only while the selected value is blank. For example, if _sel is "CL"
			// and the text is "C", only the equality below is added, slot 114 becomes 1 and slot
			// 115 stays 0. Column filters have no enabled flag and are combined with any
			// dynamic-filter conditions.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// A selected value takes priority and is matched exactly with "=" through its AV
			// parameter. At most one of slots 114 and 115 can be 0, and both are 1 only when both
			// inputs are blank.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Group-identifier text filter on VELRANEXGrupoID, slot 116. It applies only while the
			// selected group value is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// Exact match on the selected group value, slot 117.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Dealer-code text filter, slot 118, following the same selected-value-first rule.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Exact dealer-code match, slot 119.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// Brand-code text filter, slot 120.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// Exact brand-code match, slot 121.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// Model-code text filter, slot 122.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// Exact model-code match, slot 123.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// The quotation code has a range instead of a text/selection pair. A non-zero "from"
			// adds ">=" (slot 124) and a non-zero "to" adds "<=" (slot 125), each on its own. For
			// example, from 100 and to 0 yields only ">= 100", which is open at the top.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// Upper end of the quotation-code range. Because zero means unset, a range ending at 0
			// cannot be expressed, and from 200 with to 100 adds both bounds, so no row can
			// satisfy them.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// Client-RUT text filter, slot 126.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// Exact client-RUT match, slot 127.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// Company-name text filter, slot 128.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// Exact company-name match, slot 129.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			// VIN text filter, slot 130. It is used only while no VIN value is selected.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// Exact VIN match, slot 131.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) )
			{
				AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			// Authorisation text filter, slot 132.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// Exact authorisation match, slot 133.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// VV_Homologado range, lower end, slot 134. A from value of 0 counts as unset, so the
			// lower bound is only present for non-zero values.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// VV_Homologado range, upper end, slot 135. It is checked independently of the lower
			// end.
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// Sales-document text filter, slot 136.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			// Exact sales-document match, slot 137.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// Sale-date range lower end, slot 138. DateTime.MinValue leaves that side open, and
			// the value is bound as a full DateTime.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// Sale-date range upper end, slot 139.
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			// Load-date range lower end, slot 140.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			// Load-date range upper end, slot 141.
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			// Load-hour text filter, slot 142. Like the other text filters, it is skipped as soon
			// as a load-hour value is selected.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			// Exact load-hour match, slot 143, the last slot. That is why the flag array has
			// exactly 144 entries.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			// Appends whatever conditions were accepted. When the builder is empty, the command
			// stays a plain SELECT over the whole table.
			scmdbuf = scmdbuf + sWhereString;
			// The sort clause has to come after the conditions for the statement to be valid SQL,
			// so it is added last. It sorts only on VV_CargaHora, which leaves rows with equal
			// load hours in no defined order.
			scmdbuf = scmdbuf + " ORDER BY [VV_CargaHora]";
			// Element 0 carries the finished command text with every condition and the ORDER BY.
			GXv_Object2[0] = scmdbuf;
			// Element 1 carries the flag array. Its slots only stay meaningful if they keep the
			// fixed check order listed above.
			GXv_Object2[1] = GXv_int1;
			// The same two-element layout is returned on every call, even when no filter is active
			// and every slot is 1.
			return GXv_Object2 ;
		}

	}

}
