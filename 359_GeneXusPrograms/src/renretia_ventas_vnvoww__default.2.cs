/*
 * Builds the SQL text for a paged, filtered and sorted read of the RENRETIA_VENTAS_VNVO table,
 * together with an array of per-condition flags. The single method walks three dynamic-filter
 * rows, each made of a selector naming a column, an operator code and a value, and then a set of
 * per-column text, exact-match and range filters. It appends one predicate for each active
 * condition and sets a flag for each condition it skips. It then picks an ORDER BY from a sort
 * code and a direction, adds OFFSET/FETCH paging, and returns the text and the flags as a
 * two-element object array without touching the database.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvoww__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_H003V2( IGxContext context ,
				String AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
				short AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 ,
				String AV196Renretia_ventas_vnvowwds_3_tbcountry1 ,
				String AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1 ,
				String AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1 ,
				String AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1 ,
				String AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1 ,
				long AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 ,
				String AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1 ,
				String AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1 ,
				String AV204Renretia_ventas_vnvowwds_11_vv_vin1 ,
				String AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 ,
				short AV206Renretia_ventas_vnvowwds_13_vv_homologado1 ,
				String AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1 ,
				DateTime AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1 ,
				DateTime AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 ,
				DateTime AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1 ,
				DateTime AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 ,
				String AV212Renretia_ventas_vnvowwds_19_vv_cargahora1 ,
				bool AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ,
				String AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 ,
				short AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 ,
				String AV216Renretia_ventas_vnvowwds_23_tbcountry2 ,
				String AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2 ,
				String AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2 ,
				String AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2 ,
				String AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2 ,
				long AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 ,
				String AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2 ,
				String AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2 ,
				String AV224Renretia_ventas_vnvowwds_31_vv_vin2 ,
				String AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 ,
				short AV226Renretia_ventas_vnvowwds_33_vv_homologado2 ,
				String AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2 ,
				DateTime AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2 ,
				DateTime AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 ,
				DateTime AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2 ,
				DateTime AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 ,
				String AV232Renretia_ventas_vnvowwds_39_vv_cargahora2 ,
				bool AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ,
				String AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 ,
				short AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 ,
				String AV236Renretia_ventas_vnvowwds_43_tbcountry3 ,
				String AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3 ,
				String AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3 ,
				String AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3 ,
				String AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3 ,
				long AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 ,
				String AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3 ,
				String AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3 ,
				String AV244Renretia_ventas_vnvowwds_51_vv_vin3 ,
				String AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 ,
				short AV246Renretia_ventas_vnvowwds_53_vv_homologado3 ,
				String AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3 ,
				DateTime AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3 ,
				DateTime AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 ,
				DateTime AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3 ,
				DateTime AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 ,
				String AV252Renretia_ventas_vnvowwds_59_vv_cargahora3 ,
				String AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel ,
				String AV253Renretia_ventas_vnvowwds_60_tftbcountry ,
				String AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel ,
				String AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid ,
				String AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel ,
				String AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer ,
				String AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel ,
				String AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca ,
				String AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel ,
				String AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo ,
				long AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion ,
				long AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to ,
				String AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel ,
				String AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente ,
				String AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel ,
				String AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa ,
				String AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel ,
				String AV269Renretia_ventas_vnvowwds_76_tfvv_vin ,
				String AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel ,
				String AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp ,
				short AV273Renretia_ventas_vnvowwds_80_tfvv_homologado ,
				short AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to ,
				String AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel ,
				String AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa ,
				DateTime AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa ,
				DateTime AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to ,
				DateTime AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha ,
				DateTime AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to ,
				String AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel ,
				String AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora ,
				String A1tbCountry ,
				String A2VELRANEXGrupoID ,
				String A325VV_CodigoDealer ,
				String A364VV_CodigoMarca ,
				String A365VV_CodigoModelo ,
				long A412VV_CodigoCotizacion ,
				String A354VV_RutCliente ,
				String A344VV_NombreEmpresa ,
				String A371VV_VIN ,
				String A355VV_AutorizacionTDP ,
				short A1183VV_Homologado ,
				String A415VV_DocumentoVenta ,
				DateTime A411VV_FechaVenta ,
				DateTime A1181VV_CargaFecha ,
				String A1182VV_CargaHora ,
				short AV14OrderedBy ,
				bool AV15OrderedDsc )
		{
			// Collects the predicates in the order the tests run. It is concatenated straight
			// after the FROM clause with no keyword written in between, so any WHERE and any
			// joining keyword must come from AddWhere itself. When no condition applies, the
			// builder stays empty and the statement has no WHERE clause at all, which returns
			// every row of the table.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			String sSelectString;
			String sFromString;
			String sOrderString;
			// Holds one flag per candidate condition, indexed by position. Slots 0 to 37 belong to
			// the first dynamic-filter row, 38 to 75 to the second, 76 to 113 to the third, and
			// 114 to 143 to the column filters. Every else branch sets its slot to 1, so a 0 means
			// that condition's predicate is present in the text. Slots 144 to 146 are never
			// written here and stay 0. Inserting a new condition shifts every later index, so any
			// code reading slots by number has to change with it.
			short[] GXv_int2 = new short[147] ;
			// This is the return pair. Its element order, SQL text first and flags second, is the
			// method's contract with whoever consumes the result.
			Object[] GXv_Object3 = new Object[2] ;
			// Lists 36 columns explicitly rather than using a star. A result row's values come
			// back in this column order, so adding, removing or reordering a name here shifts the
			// position of every later column in each fetched row. The filterable columns all sit
			// at the end of the list.
			scmdbuf = "SELECT  [VV_EmailCliente], [VV_TelefonoMovilCliente], [VV_TelefonoFijoCliente], [VV_Pais], [VV_Provincia], [VV_Localidad], [VV_Comuna], [VV_CodigoPostal], [VV_DireccionCompleta], [VV_NombreCEmpresa], [VV_SegundoApellido], [VV_PrimerApellido], [VV_NombreCliente], [VV_ValorVenta], [VV_NombreColor], [VV_Version], [VV_NombreModelo], [VV_NombreMarca], [VV_Patente], [VV_Condicion], [VV_NombreVELRANEX], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry]";
			// Every filter and every sort below refers only to columns of this one table; the
			// statement has no join.
			sFromString = " FROM [RENRETIA_VENTAS_VNVO]";
			// Starts empty, but the if/else chain near the end always appends exactly one ORDER
			// BY. SQL Server accepts OFFSET/FETCH only after an ORDER BY, so that guaranteed
			// clause is what keeps the paging suffix valid.
			sOrderString = "";
			// First dynamic-filter row. Unlike rows two and three, it has no enabled flag, so it
			// applies whenever its selector matches a name and its value is non-blank. For text
			// columns only operator 0 and operator 1 produce a predicate, and any other code
			// leaves both slots flagged. RTrim runs before the emptiness test, so a value of only
			// spaces counts as blank. For example, with tbcountry1 set to three spaces neither
			// predicate is added, and slots 0 and 1 are both set to 1.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Operator 0 uses the bound value directly as the LIKE pattern, with no wildcard
				// added in SQL. Any wildcards must already be in the bound value. The placeholder
				// carries the lV prefix that every LIKE placeholder in this method uses.
				AddWhere(sWhereString, "([tbCountry] like @lV196Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Flag slot 0 is set whenever the operator-0 country predicate was not added,
				// including the common case where the selector names some other column.
				GXv_int2[0] = 1;
			}
			// This is operator 1 for the same selector. Because the operator is a single code, at
			// most one of slots 0 and 1 can stay 0 for this row.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Prepends a '%' wildcard in SQL, so a row matches when the column ends with the
				// bound pattern, or contains it when the pattern itself ends in a wildcard. For
				// example, the pattern ABC matches XABC but not ABCX, unless the bound value
				// carries its own trailing %.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV196Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			// The selector constant CCSGRUPOID filters the column VELRANEXGrupoID. Because the
			// selector name and the column name differ, any new selector has to be mapped here by
			// hand rather than derived from a column name. Slots 2 and 3 follow the same
			// operator-0/operator-1 scheme as the country pair.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// The dealer code uses slots 4 and 5, with the same prefix-pattern and
			// leading-wildcard pair as the country filter.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			// The brand code (slots 6 and 7) and, below it, the model code (slots 8 and 9) repeat
			// the text-column scheme. Each selector is a distinct constant, so only one of these
			// pairs can be active for this row.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			// This is a numeric selector. The quotation code uses operator 0 for less than, 1 for
			// equal and 2 for greater than, filling slots 10 to 12. A value of 0 means the value
			// is not set, so 0 itself can never be searched for; with value 0 and any operator,
			// all three slots are flagged. Operator 3 has no meaning here and adds nothing.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// For example, operator 0 with value 500 yields [VV_CodigoCotizacion] < @AV201...,
				// leaving slot 10 at 0 while slots 11 and 12 become 1. Numeric and date
				// placeholders use the AV prefix rather than lV.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			// Operator 2 is strictly greater. An inclusive bound on this column is available only
			// through the column range filter further down.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			// The client identifier text filter uses slots 13 and 14, applying LIKE with or
			// without a leading wildcard as for the country filter.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			// The company name uses slots 15 and 16. The selector must equal VV_NOMBREEMPRESA for
			// StrCmp to return 0; any other spelling simply matches no branch and flags both
			// slots.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int2[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int2[16] = 1;
			}
			// The VIN text filter uses slots 17 and 18, with the same two LIKE forms.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV204Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int2[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV204Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int2[18] = 1;
			}
			// The VV_AutorizacionTDP text filter uses slots 19 and 20, which is the last text pair
			// before the second numeric selector.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int2[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int2[20] = 1;
			}
			// VV_Homologado is a short but follows the numeric scheme of the quotation code, with
			// operators 0, 1 and 2 mapping to <, = and > in slots 21 to 23. Because 0 means not
			// set, rows whose value is 0 cannot be selected with the equal operator from this row.
			// The column range filters below share the same limit.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV206Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV206Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int2[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV206Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV206Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int2[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV206Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV206Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int2[23] = 1;
			}
			// The sales document text filter uses slots 24 and 25.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int2[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int2[25] = 1;
			}
			// This date selector for VV_FechaVenta uses slots 26 to 30, and DateTime.MinValue
			// means no date was given. Operators 0, 1 and 2 compare the column against one date
			// with <, = and >. Operator 3 is a range that can add up to two predicates, one per
			// bound, so it uses two slots.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int2[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int2[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int2[28] = 1;
			}
			// The operator 3 lower bound is inclusive and taken from the fechaventa1 value. It is
			// added independently of the upper bound, so a range with only a start date still
			// filters.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int2[29] = 1;
			}
			// The operator 3 upper bound comes from the separate fechaventa_to1 input and is
			// tested on its own. With the start set and the end left at MinValue, only >= is added
			// and slot 30 is flagged. With both set, two predicates are added and slots 29 and 30
			// stay 0. If the start is later than the end, both predicates are still added and no
			// row can satisfy both.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int2[30] = 1;
			}
			// VV_CargaFecha repeats the date scheme in slots 31 to 35, with cargafecha1 as the
			// single date or range start and cargafecha_to1 as the upper bound for operator 3.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int2[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int2[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int2[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int2[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int2[35] = 1;
			}
			// VV_CargaHora is handled as text, not as a time, so operators 0 and 1 are LIKE tests
			// rather than comparisons. Slots 36 and 37 close the first row, which spans 38 slots
			// in all.
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV212Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int2[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV212Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int2[37] = 1;
			}
			// This is the second dynamic-filter row. Every test here also requires
			// dynamicfiltersenabled2, so when it is false all of slots 38 to 75 become 1, whatever
			// the selector, operator and value hold. Each slot equals its first-row counterpart
			// plus 38; this country operator-0 test uses slot 38, just as the first row used slot
			// 0.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				// Predicates from this row are added alongside any from the first row. If both
				// rows name the same column, both predicates appear in the text and neither
				// replaces the other.
				AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int2[38] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int2[39] = 1;
			}
			// The group selector for row two uses slots 40 and 41, again mapped from CCSGRUPOID to
			// the VELRANEXGrupoID column.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[40] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[41] = 1;
			}
			// The dealer code for row two uses slots 42 and 43; brand and model follow in 44 to 47
			// with the same two LIKE forms.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int2[42] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int2[43] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int2[44] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int2[45] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int2[46] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int2[47] = 1;
			}
			// The quotation code for row two uses slots 48 to 50, with operators 0, 1 and 2
			// mapping to <, = and >, and 0 still meaning not set.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int2[48] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int2[49] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int2[50] = 1;
			}
			// The client identifier for row two uses slots 51 and 52. Company name, VIN and
			// VV_AutorizacionTDP follow in pairs up to slot 58.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int2[51] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int2[52] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int2[53] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int2[54] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV224Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int2[55] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV224Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int2[56] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int2[57] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int2[58] = 1;
			}
			// VV_Homologado for row two uses slots 59 to 61 and keeps the rule that a 0 value adds
			// no predicate.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV226Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV226Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int2[59] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV226Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV226Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int2[60] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV226Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV226Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int2[61] = 1;
			}
			// The sales document for row two uses slots 62 and 63.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int2[62] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int2[63] = 1;
			}
			// The sale date for row two uses slots 64 to 68. Operators 0 to 2 use the single date
			// in slots 64 to 66, and operator 3 spreads its two bounds across slots 67 and 68.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int2[64] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int2[65] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int2[66] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int2[67] = 1;
			}
			// Suppose enabled2 is true, the selector is VV_FECHAVENTA, the operator is 3,
			// fechaventa2 is MinValue and fechaventa_to2 is set. Then only <= is added, leaving
			// slot 68 at 0 and slot 67 at 1, so the range is open at the start.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int2[68] = 1;
			}
			// The load date for row two uses slots 69 to 73, following the same five-slot date
			// layout with cargafecha_to2 as the upper bound.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int2[69] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int2[70] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int2[71] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int2[72] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int2[73] = 1;
			}
			// VV_CargaHora for row two uses slots 74 and 75, which close the second row at exactly
			// 38 slots.
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV232Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int2[74] = 1;
			}
			if ( ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV232Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int2[75] = 1;
			}
			// This is the third dynamic-filter row. It is gated by dynamicfiltersenabled3 and
			// offset by 76 from the first row, so country operator 0 is slot 76. It does not test
			// dynamicfiltersenabled2, so row three can be active while row two is off.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV236Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int2[76] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV236Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int2[77] = 1;
			}
			// The group selector for row three uses slots 78 and 79.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[78] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[79] = 1;
			}
			// The dealer, brand and model codes for row three use slots 80 to 85, two per column.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int2[80] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int2[81] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int2[82] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int2[83] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int2[84] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int2[85] = 1;
			}
			// The quotation code for row three uses slots 86 to 88, with the same <, =, > mapping
			// and 0 meaning not set.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int2[86] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int2[87] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int2[88] = 1;
			}
			// The client identifier, company name, VIN and VV_AutorizacionTDP for row three take
			// slots 89 to 96 in pairs.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int2[89] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int2[90] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int2[91] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int2[92] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV244Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int2[93] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV244Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int2[94] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int2[95] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int2[96] = 1;
			}
			// VV_Homologado for row three uses slots 97 to 99.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV246Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV246Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int2[97] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV246Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV246Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int2[98] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV246Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV246Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int2[99] = 1;
			}
			// The sales document for row three uses slots 100 and 101.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int2[100] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int2[101] = 1;
			}
			// The sale date for row three uses slots 102 to 106, with its operator-3 range bounds
			// in slots 105 and 106.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int2[102] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int2[103] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int2[104] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int2[105] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int2[106] = 1;
			}
			// The load date for row three uses slots 107 to 111, with its range bounds in slots
			// 110 and 111.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int2[107] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int2[108] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int2[109] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int2[110] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int2[111] = 1;
			}
			// VV_CargaHora for row three uses slots 112 and 113, the last of the dynamic-filter
			// slots.
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV252Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int2[112] = 1;
			}
			if ( ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV252Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int2[113] = 1;
			}
			// The column filters start here, in slots 114 to 143, and need no enabled flag. Text
			// columns come in pairs: a free-text value tested with LIKE and a _sel value tested
			// with =. The LIKE is added only while _sel is blank, so a selected exact value
			// overrides typed text. For example, tftbcountry X with an empty tftbcountry_sel adds
			// the LIKE and flags slot 115. With tftbcountry_sel Y, the LIKE is skipped, slot 114
			// is flagged and only = Y is added.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ventas_vnvowwds_60_tftbcountry))) ) )
			{
				// Unlike the dynamic rows, the column filters have no leading-wildcard variant;
				// the bound pattern alone decides how the match works.
				AddWhere(sWhereString, "([tbCountry] like @lV253Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int2[114] = 1;
			}
			// The exact match uses an AV-prefixed placeholder because no pattern is involved.
			// Blank after RTrim means no filter, so whitespace cannot be chosen as an exact value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int2[115] = 1;
			}
			// The group column filter uses slots 116 (LIKE) and 117 (exact), with the same
			// precedence of _sel over the typed text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV255Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int2[116] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int2[117] = 1;
			}
			// The dealer code pair uses slots 118 and 119. The brand code pair follows in 120 and
			// 121, and the model code pair in 122 and 123.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int2[118] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int2[119] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int2[120] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int2[121] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int2[122] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int2[123] = 1;
			}
			// This is a numeric range on the quotation code, in slots 124 and 125. The inclusive
			// >= and <= bounds are tested separately, and each is ignored when 0. For example, a
			// start of 100 with an end of 0 adds only >= 100, while 100 and 200 add both bounds
			// and keep values 100 through 200.
			if ( ! (0==AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int2[124] = 1;
			}
			// An upper bound of 0 means open-ended, so a range that ends at 0 cannot be expressed.
			if ( ! (0==AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int2[125] = 1;
			}
			// The client identifier pair uses slots 126 and 127, with LIKE only while the _sel
			// value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int2[126] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] = @AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int2[127] = 1;
			}
			// The company name pair uses slots 128 and 129.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int2[128] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int2[129] = 1;
			}
			// The VIN pair uses slots 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ventas_vnvowwds_76_tfvv_vin))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV269Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int2[130] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) )
			{
				AddWhere(sWhereString, "([VV_VIN] = @AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int2[131] = 1;
			}
			// The VV_AutorizacionTDP pair uses slots 132 and 133.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int2[132] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int2[133] = 1;
			}
			// The VV_Homologado range uses slots 134 and 135. Its bounds are inclusive and 0 means
			// unset, as with the quotation range.
			if ( ! (0==AV273Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(sWhereString, "([VV_Homologado] >= @AV273Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int2[134] = 1;
			}
			if ( ! (0==AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(sWhereString, "([VV_Homologado] <= @AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int2[135] = 1;
			}
			// The sales document pair uses slots 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int2[136] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int2[137] = 1;
			}
			// The sale date range uses slots 138 and 139, and MinValue on either side leaves that
			// side open. These bounds are added together with any sale-date predicates from the
			// dynamic rows; none of them replaces another.
			if ( ! (DateTime.MinValue==AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int2[138] = 1;
			}
			if ( ! (DateTime.MinValue==AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int2[139] = 1;
			}
			// The load date range uses slots 140 and 141, with inclusive bounds and the same
			// MinValue rule.
			if ( ! (DateTime.MinValue==AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int2[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int2[141] = 1;
			}
			// The VV_CargaHora pair uses slots 142 and 143, and is handled as text like its
			// dynamic-row counterparts.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV281Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int2[142] = 1;
			}
			// Slot 143 is the highest index this method writes. After it, the flag array is
			// complete apart from the three trailing slots that stay 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] = @AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int2[143] = 1;
			}
			// This chain chooses one ORDER BY from AV14OrderedBy and AV15OrderedDsc. Codes 1 to 15
			// each sort by a single column, ascending, or with DESC when the flag is true. Any
			// other code, including 0 or a negative value, falls through to the final else. The
			// codes do not follow the column-list order: code 1 is the company name and code 2 the
			// country.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// SQL fixes no order among rows with equal keys, so with a single-column sort,
				// rows sharing a company name have no defined relative order from one page request
				// to the next.
				sOrderString += " ORDER BY [VV_NombreEmpresa]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_NombreEmpresa] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				// Codes 2 to 6 sort on the country, group, dealer, brand and model columns, in
				// that order of codes.
				sOrderString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_CodigoDealer]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_CodigoDealer] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_CodigoMarca]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_CodigoMarca] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_CodigoModelo]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_CodigoModelo] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				// Codes 7 and 11 sort the two columns that are filtered numerically above, and
				// codes 13 and 14 sort the two date columns.
				sOrderString += " ORDER BY [VV_CodigoCotizacion]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_CodigoCotizacion] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_RutCliente]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_RutCliente] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_VIN]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_VIN] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_AutorizacionTDP]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_AutorizacionTDP] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_Homologado]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_Homologado] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_DocumentoVenta]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_DocumentoVenta] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_FechaVenta]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_FechaVenta] DESC";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_CargaFecha]";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VV_CargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [VV_CargaHora]";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				// Code 15 descending is the last explicit case. A new code needs both an ascending
				// and a descending branch placed before the final else.
				sOrderString += " ORDER BY [VV_CargaHora] DESC";
			}
			else
			{
				// This is the fallback for any unmatched code: a four-column sort on country,
				// group, dealer and VIN. The direction flag is not consulted here, so
				// AV15OrderedDsc true with an unknown code still sorts ascending. This branch is
				// also what guarantees that an ORDER BY exists for the paging clause.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VV_CodigoDealer], [VV_VIN]";
			}
			// Joins the parts in a fixed order: select list, FROM, predicates, ORDER BY, then
			// paging. OFFSET skips @GXPagingFrom2 rows. FETCH NEXT returns @GXPagingTo2 rows when
			// that value is positive, and otherwise up to 1e9 rows cast to an integer, which acts
			// as no limit. @GXPagingTo2 is therefore a row count, not an end position. For
			// example, 20 and 10 return rows 21 to 30 of the sorted result, while 0 and 0 return
			// every row.
			sSelectString = scmdbuf + sFromString + sWhereString.ToString() + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Element 0 is the complete statement. It still contains placeholder names, which need
			// values bound before it can run.
			GXv_Object3[0] = sSelectString;
			// Element 1 is the flag array object itself, carrying the skip marks set above.
			GXv_Object3[1] = GXv_int2;
			// Each call creates a new builder, new strings and new arrays, so the results of
			// separate calls share no state.
			return GXv_Object3 ;
		}

	}

}
