/*
 * Builds a parameterised SQL SELECT over the RENRETIA_VENTAS_VNVO table, in which every WHERE
 * condition is switched on or off by the caller's filter values. The inputs come in two kinds:
 * three dynamic filter groups, each made of a selector naming a column, an operator code and one
 * value per column; and a fixed set of per-column filters, each either a text pattern with an
 * exact "_sel" value or a from/to range. The method tests each condition in turn and either hands
 * its SQL fragment to AddWhere or marks its slot in a 144-entry flag array. It returns the
 * finished command text, ordered by VIN, together with that array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected  Object[] conditional_P009C9( IGxContext context ,
											   String AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
											   short AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 ,
											   String AV166Renretia_ventas_vnvowwds_3_tbcountry1 ,
											   String AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1 ,
											   String AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1 ,
											   String AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1 ,
											   String AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1 ,
											   long AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 ,
											   String AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1 ,
											   String AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1 ,
											   String AV174Renretia_ventas_vnvowwds_11_vv_vin1 ,
											   String AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 ,
											   short AV176Renretia_ventas_vnvowwds_13_vv_homologado1 ,
											   String AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1 ,
											   DateTime AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1 ,
											   DateTime AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 ,
											   DateTime AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1 ,
											   DateTime AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 ,
											   String AV182Renretia_ventas_vnvowwds_19_vv_cargahora1 ,
											   bool AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ,
											   String AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 ,
											   short AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 ,
											   String AV186Renretia_ventas_vnvowwds_23_tbcountry2 ,
											   String AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2 ,
											   String AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2 ,
											   String AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2 ,
											   String AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2 ,
											   long AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 ,
											   String AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2 ,
											   String AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2 ,
											   String AV194Renretia_ventas_vnvowwds_31_vv_vin2 ,
											   String AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 ,
											   short AV196Renretia_ventas_vnvowwds_33_vv_homologado2 ,
											   String AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2 ,
											   DateTime AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2 ,
											   DateTime AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 ,
											   DateTime AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2 ,
											   DateTime AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 ,
											   String AV202Renretia_ventas_vnvowwds_39_vv_cargahora2 ,
											   bool AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ,
											   String AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 ,
											   short AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 ,
											   String AV206Renretia_ventas_vnvowwds_43_tbcountry3 ,
											   String AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3 ,
											   String AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3 ,
											   String AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3 ,
											   String AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3 ,
											   long AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 ,
											   String AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3 ,
											   String AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3 ,
											   String AV214Renretia_ventas_vnvowwds_51_vv_vin3 ,
											   String AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 ,
											   short AV216Renretia_ventas_vnvowwds_53_vv_homologado3 ,
											   String AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3 ,
											   DateTime AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3 ,
											   DateTime AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 ,
											   DateTime AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3 ,
											   DateTime AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 ,
											   String AV222Renretia_ventas_vnvowwds_59_vv_cargahora3 ,
											   String AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel ,
											   String AV223Renretia_ventas_vnvowwds_60_tftbcountry ,
											   String AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel ,
											   String AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid ,
											   String AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel ,
											   String AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer ,
											   String AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel ,
											   String AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca ,
											   String AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel ,
											   String AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo ,
											   long AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion ,
											   long AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to ,
											   String AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel ,
											   String AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente ,
											   String AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel ,
											   String AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa ,
											   String AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel ,
											   String AV239Renretia_ventas_vnvowwds_76_tfvv_vin ,
											   String AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel ,
											   String AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp ,
											   short AV243Renretia_ventas_vnvowwds_80_tfvv_homologado ,
											   short AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to ,
											   String AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel ,
											   String AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa ,
											   DateTime AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa ,
											   DateTime AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to ,
											   DateTime AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha ,
											   DateTime AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to ,
											   String AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel ,
											   String AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora ,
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
											   String A1182VV_CargaHora )
		{
			// Collects only the condition fragments. The base SELECT stays in sSelectString until
			// the end, so the two are kept apart while the conditions are decided. None of the
			// fragments carries its own WHERE or AND keyword, so connecting them is left to
			// AddWhere.
			StringBuilder scmdbuf = new StringBuilder();
			String sSelectString;
			// Holds one slot for each of the 144 conditions below, numbered in the order the code
			// tests them. C# zero-initialises the array. A condition that is skipped sets its slot
			// to 1, and an added condition leaves its slot at 0. The index is the condition's
			// position in this method. Inserting, removing or reordering a block shifts every
			// later index, so anything that reads the returned array has to change with it.
			short[] GXv_int70 = new short[144] ;
			// This two-element array is the method's whole result: the SQL text goes in slot 0 and
			// the flag array in slot 1.
			Object[] GXv_Object71 = new Object[2] ;
			// Lists fifteen columns and ends at the table name with no WHERE clause. Conditions
			// are joined on after this text, and ORDER BY is added last, so anything else added to
			// this string must still leave the FROM clause at its end.
			sSelectString = "SELECT [VV_VIN], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry]"
			+ " FROM [RENRETIA_VENTAS_VNVO]";
			// Dynamic group 1 has no enabled flag, so its selector alone decides whether it
			// applies. A text condition is added only when three things hold: the selector names
			// the column, the operator matches, and the value is not empty after RTrim. A value
			// made of spaces alone therefore counts as empty. Example: selector "TBCOUNTRY",
			// operator 0, value "CL " adds the tbCountry condition, leaves slot 0 at 0 and sets
			// slot 1 to 1, because operator 1 does not match.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) > 0 ) )
			{
				// Operator 0 uses the bound @lV166 value as the whole LIKE pattern, so any
				// wildcards must already be in that value. It is a different placeholder name from
				// the AV166 input that is tested above.
				AddWhere(scmdbuf, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// The slot is set whichever of the three tests failed: a different selector, a
				// different operator or an empty value all give the same flag.
				GXv_int70[0] = 1;
			}
			// This is the same column with operator 1. Since the operator holds a single value, at
			// most one of the two tbCountry conditions for group 1 can be added.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) > 0 ) )
			{
				// SQL prefixes '%' to the bound pattern, so the match may begin anywhere in the
				// column. Example: a bound value ABC becomes the pattern %ABC inside the database.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 marks the operator-1 tbCountry condition of group 1 as not added.
				GXv_int70[1] = 1;
			}
			// The selector text "CCSGRUPOID" is mapped onto the column VELRANEXGrupoID. The
			// selector string and the column name differ, so a search by column name will not find
			// this block.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 is left at 0 only when group 1 filters VELRANEXGrupoID with operator 0
				// and a non-blank value.
				GXv_int70[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int70[3] = 1;
			}
			// The dealer-code filter follows the same two-operator text pattern: 0 uses the bound
			// pattern as given, and 1 prefixes '%'.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				// Slot 4 flags the operator-0 dealer condition of group 1.
				GXv_int70[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int70[5] = 1;
			}
			// Brand code uses the same text rules, with slots 6 and 7.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int70[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int70[7] = 1;
			}
			// Model code uses the same text rules, with slots 8 and 9.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int70[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int70[9] = 1;
			}
			// Numeric selectors take three operators instead of two: 0 means less than, 1 equal
			// and 2 greater than. A value of 0 counts as "no value", so no comparison with 0 can
			// be built from a dynamic filter. Example: selector "VV_CODIGOCOTIZACION", operator 0,
			// value 500 adds "[VV_CodigoCotizacion] < @AV171…", leaves slot 10 at 0 and sets slots
			// 11 and 12 to 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// This condition uses the AV-named placeholder directly. Numeric values need no
				// LIKE pattern, so no lV-prefixed copy is used here.
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int70[10] = 1;
			}
			// Operator 1 gives an exact match on the quote code.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int70[11] = 1;
			}
			// Operator 2 gives greater than. An operator value of 3 or more matches none of these
			// three blocks, so all of slots 10 to 12 are set and the quote code is not filtered.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int70[12] = 1;
			}
			// Customer RUT uses the text rules again, with slots 13 and 14.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int70[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int70[14] = 1;
			}
			// Company name uses the text rules, with slots 15 and 16.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int70[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int70[16] = 1;
			}
			// VIN uses the text rules, with slots 17 and 18. VIN is also the sort column at the
			// end.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int70[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int70[18] = 1;
			}
			// The TDP authorisation field uses the text rules, with slots 19 and 20.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int70[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int70[20] = 1;
			}
			// Homologado is a short compared with the three numeric operators (<, =, >), and a
			// value of 0 counts as unset. Example: operator 1 with value 1 adds the equality
			// condition and leaves slot 22 at 0, while slots 21 and 23 are set to 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int70[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int70[22] = 1;
			}
			// Operator 2 gives greater than, as for the quote code.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int70[23] = 1;
			}
			// Sales document uses the text rules, with slots 24 and 25.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int70[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int70[25] = 1;
			}
			// Date selectors take four operator codes: 0 means before, 1 on, 2 after and 3
			// between. DateTime.MinValue counts as "no date". This block and the next two each
			// need the from-date to be set.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int70[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int70[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int70[28] = 1;
			}
			// Operator 3 is split into two independent bounds. This one uses the from-date with
			// >=.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int70[29] = 1;
			}
			// This upper bound tests a separate to-date variable. Either bound may be added
			// without the other. Example: operator 3 with the from-date set and the to-date left
			// at MinValue adds only ">= from": slot 29 stays 0 and slot 30 is set. With both dates
			// set, slots 29 and 30 both stay 0.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int70[30] = 1;
			}
			// The load-date filter repeats the five-slot date layout of the sale date, at slots 31
			// to 35, with the same operator meanings.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int70[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int70[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int70[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int70[34] = 1;
			}
			// This is the to-date bound for a load-date range. Like the sale-date bound, it is
			// checked independently of the from-date.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int70[35] = 1;
			}
			// Load time is held as text and matched with LIKE, not compared as a time. It uses the
			// two text operators, at slots 36 and 37.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int70[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				// Slot 37 closes dynamic group 1, which takes slots 0 to 37, 38 in all. Each later
				// dynamic group repeats the same 38-condition layout.
				GXv_int70[37] = 1;
			}
			// Dynamic group 2 starts at slot 38 and adds an enabled flag in front of every test.
			// When that flag is false, all 38 of its slots (38 to 75) are set to 1 whatever its
			// selector holds. Group 2 may name the same column as group 1; then both conditions
			// are added side by side.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int70[38] = 1;
			}
			// Operator 1 of group 2 on tbCountry also prefixes '%' in SQL. It uses the group-2
			// placeholder @lV186…, so it does not clash with group 1.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int70[39] = 1;
			}
			// Group 2 maps "CCSGRUPOID" onto VELRANEXGrupoID as group 1 does, with slots 40 and
			// 41.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int70[40] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int70[41] = 1;
			}
			// The dealer code in group 2 takes slots 42 and 43. Each slot equals the group-1 slot
			// plus 38.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int70[42] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int70[43] = 1;
			}
			// The brand code in group 2 takes slots 44 and 45.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int70[44] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int70[45] = 1;
			}
			// The model code in group 2 takes slots 46 and 47.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int70[46] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int70[47] = 1;
			}
			// The quote code in group 2 uses the three numeric operators at slots 48 to 50, and 0
			// again means unset. Example: enabled2 true, selector "VV_CODIGOCOTIZACION", operator
			// 1, value 77 adds the equality condition and leaves slot 49 at 0.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int70[48] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int70[49] = 1;
			}
			// An operator of 3 or more leaves all three group-2 quote slots set, as in group 1.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int70[50] = 1;
			}
			// Customer RUT in group 2 takes slots 51 and 52.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int70[51] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int70[52] = 1;
			}
			// Company name in group 2 takes slots 53 and 54.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int70[53] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int70[54] = 1;
			}
			// VIN in group 2 takes slots 55 and 56.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int70[55] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int70[56] = 1;
			}
			// TDP authorisation in group 2 takes slots 57 and 58.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int70[57] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int70[58] = 1;
			}
			// Homologado in group 2 takes slots 59 to 61. A value of 0 adds nothing even when the
			// group is enabled and the selector matches.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int70[59] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int70[60] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int70[61] = 1;
			}
			// Sales document in group 2 takes slots 62 and 63.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int70[62] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int70[63] = 1;
			}
			// The sale date in group 2 uses the five-slot date layout at slots 64 to 68, with
			// MinValue as the unset marker.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int70[64] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int70[65] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int70[66] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int70[67] = 1;
			}
			// The group-2 upper bound uses its own to-date (@AV199…). It is added only with
			// operator 3 and a set to-date.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int70[68] = 1;
			}
			// The load date in group 2 takes slots 69 to 73.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int70[69] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int70[70] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int70[71] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int70[72] = 1;
			}
			// This is the group-2 load-date to-bound, slot 73. It does not depend on the matching
			// from-bound at slot 72.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int70[73] = 1;
			}
			// Load time in group 2 is matched as text, at slots 74 and 75.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int70[74] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				// Slot 75 ends group 2. Group 3 then starts at slot 76, which is group-2 slot plus
				// 38, or group-1 slot plus 76.
				GXv_int70[75] = 1;
			}
			// Dynamic group 3 is gated by its own enabled flag and does not check enabled2. Group
			// 3 can therefore add conditions while group 2 is switched off. Its 38 slots run from
			// 76 to 113.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int70[76] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int70[77] = 1;
			}
			// The group-3 VELRANEXGrupoID text filter takes slots 78 and 79.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int70[78] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int70[79] = 1;
			}
			// The group-3 dealer code takes slots 80 and 81.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int70[80] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int70[81] = 1;
			}
			// The group-3 brand code takes slots 82 and 83.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int70[82] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int70[83] = 1;
			}
			// The group-3 model code takes slots 84 and 85.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int70[84] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int70[85] = 1;
			}
			// The group-3 quote code uses less than, equal and greater than at slots 86 to 88, and
			// a value of 0 adds nothing.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int70[86] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int70[87] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int70[88] = 1;
			}
			// The group-3 customer RUT takes slots 89 and 90.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int70[89] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int70[90] = 1;
			}
			// The group-3 company name takes slots 91 and 92.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int70[91] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int70[92] = 1;
			}
			// The group-3 VIN takes slots 93 and 94.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int70[93] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int70[94] = 1;
			}
			// The group-3 TDP authorisation takes slots 95 and 96.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int70[95] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int70[96] = 1;
			}
			// The group-3 homologado takes slots 97 to 99 and uses the same numeric operators as
			// the other groups.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int70[97] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int70[98] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int70[99] = 1;
			}
			// The group-3 sales document takes slots 100 and 101.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int70[100] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int70[101] = 1;
			}
			// The group-3 sale date takes slots 102 to 106. Operator 3 builds the from and to
			// bounds at 105 and 106, each one added only when its own date is set.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int70[102] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int70[103] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int70[104] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int70[105] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int70[106] = 1;
			}
			// The group-3 load date takes slots 107 to 111, with the same layout.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int70[107] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int70[108] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int70[109] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int70[110] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int70[111] = 1;
			}
			// The group-3 load time takes slots 112 and 113, the last of the dynamic-filter slots.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int70[112] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int70[113] = 1;
			}
			// The per-column filters start here, at slot 114, and need no selector or enabled
			// flag. For each text column the "_sel" value takes priority: a LIKE on the pattern is
			// added only when "_sel" is blank and the pattern is not. Example: pattern "CH%" with
			// an empty "_sel" adds the LIKE condition (slot 114 at 0, slot 115 set to 1).
			if ( ( StringUtil.Len( StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry)) > 0 ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int70[114] = 1;
			}
			// A non-blank "_sel" gives an exact equality match. Together with the "_sel"-blank
			// test above, this means at most one of the two tbCountry column conditions is ever
			// added. Either one may still sit next to a dynamic tbCountry condition.
			if ( StringUtil.Len( StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int70[115] = 1;
			}
			// VELRANEXGrupoID uses the same pattern-or-exact pair, at slots 116 and 117.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int70[116] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int70[117] = 1;
			}
			// The dealer code pair takes slots 118 and 119. The exact "_sel" value overrides the
			// pattern.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int70[118] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int70[119] = 1;
			}
			// The brand code pair takes slots 120 and 121.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int70[120] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int70[121] = 1;
			}
			// The model code pair takes slots 122 and 123.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int70[122] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int70[123] = 1;
			}
			// The quote code column filter is an inclusive range, not a pattern. Each bound is
			// added only when it is not 0. Example: from 100 with to 0 adds only ">= 100"; from
			// 100 with to 200 adds both bounds. A from value above the to value is still passed on
			// as given.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int70[124] = 1;
			}
			// The upper bound is checked on its own, so a to-value with no from-value gives a
			// plain "<=" condition.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(scmdbuf, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int70[125] = 1;
			}
			// The customer RUT pair takes slots 126 and 127.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int70[126] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int70[127] = 1;
			}
			// The company name pair takes slots 128 and 129.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int70[128] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int70[129] = 1;
			}
			// The VIN pair takes slots 130 and 131.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int70[130] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int70[131] = 1;
			}
			// The TDP authorisation pair takes slots 132 and 133.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int70[132] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int70[133] = 1;
			}
			// The homologado column filter is an inclusive range at slots 134 and 135. Because 0
			// means "no bound", a range that starts or ends at 0 cannot be expressed here.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int70[134] = 1;
			}
			// This upper homologado bound is added independently of the lower bound.
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(scmdbuf, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int70[135] = 1;
			}
			// The sales document pair takes slots 136 and 137.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int70[136] = 1;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int70[137] = 1;
			}
			// The sale date column filter is an inclusive range. MinValue on either side leaves
			// that side open, at slots 138 and 139.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int70[138] = 1;
			}
			// The to-date uses <=, so how a value carrying a time of day compares depends on the
			// stored column values.
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(scmdbuf, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int70[139] = 1;
			}
			// The load date range takes slots 140 and 141, with the same open-bound rule.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int70[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(scmdbuf, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int70[141] = 1;
			}
			// The load time is filtered as text, like the other pattern-or-exact columns, at slots
			// 142 and 143.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)) > 0 ) )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int70[142] = 1;
			}
			// This is slot 143, the last of the 144 slots, matching the size given to the array.
			if ( StringUtil.Len( StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) > 0 )
			{
				AddWhere(scmdbuf, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int70[143] = 1;
			}
			// The collected conditions are joined directly onto the table name. Any separator or
			// WHERE keyword therefore has to be in scmdbuf already, put there by AddWhere.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Sorting is added after all conditions so that it follows the WHERE part. Rows always
			// come back ordered by VV_VIN, even when no condition was added.
			sSelectString += " ORDER BY [VV_VIN]";
			// Slot 0 carries the complete SQL text, with placeholders still unbound.
			GXv_Object71[0] = sSelectString;
			// Slot 1 carries the flag array. Its 1 entries mark the conditions that were not
			// added, by their position in this method.
			GXv_Object71[1] = GXv_int70;
			// The same two-element array built at the start is returned; nothing else is kept
			// between calls.
			return GXv_Object71 ;
		}

	}
}
