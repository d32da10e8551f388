/*
 * Builds the SQL command for one query over RENRETIA_VENTAS_VNVO. The WHERE part depends on which
 * filters the caller filled in. conditional_P009C11 first walks three dynamic filter rows. Each
 * row holds a selector naming a column, an operator number and a value. It then walks one set of
 * column filters, each a text pattern, a selected exact value or a from/to range. A filter that is
 * set and matches its case adds one condition through AddWhere; otherwise it sets its own slot in
 * a 144-entry short array to 1. The method returns the command text and that array together and
 * keeps no state between calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// renretia_ventas_vnvowwgetfilterdata__default
	/// </summary>
	public partial class renretia_ventas_vnvowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes every filter input in a fixed positional order and returns a two-element object
		/// array: element 0 is the SELECT text holding whichever conditions apply, element 1 is the
		/// short[] of skip flags. The body is a straight run of independent if/else blocks, each
		/// testing only its own inputs and either adding one condition or marking one slot. Because
		/// no block depends on another, several conditions on the same column can be added in one
		/// call, for example one from dynamic row 1, one from row 3 and one from the column
		/// filters, each naming a different parameter.
		/// </summary>
		protected object[] conditional_P009C11(IGxContext context, string AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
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
			// Collects only the conditions. Only the AddWhere calls below write to it, so when no
			// block adds a condition it stays empty, and the finished command is just the SELECT
			// followed directly by the ORDER BY, returning every row of the table.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Holds the full command, assembled strictly in three parts: the fixed SELECT first,
			// then the collected conditions, then the sort.
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			// One slot per possible condition, 144 in all: slots 0 to 37 belong to dynamic row 1,
			// 38 to 75 to row 2, 76 to 113 to row 3, and 114 to 143 to the column filters. A new
			// short array starts with 0 in every slot, so a slot left at 0 means its condition was
			// added and a 1 means it was not. Each block writes a hard-coded index, so adding a
			// condition needs a new unused index and a larger size here.
			short[] GXv_int1 = new short[144];
			// Exactly two entries are returned, the command string first and the flag array
			// second.
			Object[] GXv_Object2 = new Object[2];
			// The 15 columns come back in this order, starting with VV_DocumentoVenta and ending
			// with tbCountry. Changing the list or its order moves the position of every later
			// column in each result row.
			scmdbuf.Append("SELECT [VV_DocumentoVenta], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]");
			// Row 1 has no enabled switch, unlike rows 2 and 3: its conditions depend only on
			// selector, operator and value. For text columns, operator 0 gives a plain LIKE. The
			// value must be non-blank after RTrim, so an input of only spaces counts as unset and
			// adds nothing.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) > 0 ) )
			{
				// The SQL names the lV-prefixed parameter rather than the AV argument of this
				// method. Whatever value is bound under that name is the LIKE pattern, and the
				// wildcards it holds decide what matches.
				AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is marked whenever any one of the three tests fails: the selector is not
				// TBCOUNTRY, the operator is not 0, or the value is blank. The flag records only
				// that this single condition is absent, not which test failed.
				GXv_int1[0] = 1;
			}
			// Operator 1 on a text column puts a '%' in front of the pattern using SQL string +,
			// so any leading text is allowed. Example: with a bound pattern of AB%, operator 0
			// matches ABx but not xxABx, while operator 1 turns it into %AB% and matches both.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Operators 0 and 1 exclude each other because the operator is a single number.
				// For any one row at most one of slots 0 and 1 stays at 0; with operator 2 or
				// higher on a text selector, both are marked.
				GXv_int1[1] = 1;
			}
			// Selector CCSGRUPOID targets the VELRANEXGrupoID column. It is the one selector whose
			// text does not match the name of the column it filters; every other selector names
			// its column directly.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Same pair as above for VELRANEXGrupoID, slots 2 and 3, reading the ccsgrupoid1 value
			// rather than tbcountry1.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// The remaining text selectors repeat the same two-block pattern: operator 0 is LIKE
			// on the pattern, operator 1 is LIKE with a leading '%', and any other operator number
			// adds nothing for that column.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// VV_CodigoMarca uses slots 6 and 7 and reads only its own codigomarca1 argument;
			// values passed for other columns are ignored while this selector is active.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Numeric selectors use three operators: 0 is less than, 1 is equal and 2 is greater
			// than. A value of 0 counts as unset, so these blocks cannot search for 0. Example:
			// operator 0 with 800 adds VV_CodigoCotizacion < 800 and leaves slot 10 at 0, while
			// slots 11 and 12 are marked.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
			{
				// Comparisons name the AV parameter, matching this method's own argument name,
				// unlike the LIKE conditions, which name lV parameters.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Operator 3 has no numeric meaning here. With selector VV_CODIGOCOTIZACION and
			// operator 3, slots 10, 11 and 12 are all marked and no condition on the column is
			// added.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// VV_RutCliente is a text column, so it returns to the two-operator LIKE pair, slots
			// 13 and 14.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// VV_NombreEmpresa follows with slots 15 and 16. A value such as ABC under operator 1
			// becomes a LIKE of '%' joined to the bound text.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// VV_VIN, slots 17 and 18, and VV_AutorizacionTDP after it, slots 19 and 20, are
			// filtered as text with the same pair.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// VV_Homologado uses the same three numeric operators as the quote code, slots 21 to
			// 23. Since 0 means unset, operator 1 with value 0 adds no equality test and slot 22
			// is marked. Example: operator 2 with value 1 adds VV_Homologado > 1.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( AV176Renretia_ventas_vnvowwds_13_vv_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// VV_DocumentoVenta, slots 24 and 25, is filtered as text; it is also the sort column
			// appended at the end.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// Date selectors treat DateTime.MinValue as unset and have four operators: 0 before, 1
			// on, 2 after, and 3 a range that also reads a second date argument. They take five
			// slots per row instead of two or three.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Equality compares the whole DateTime value given, so any time of day in the argument
			// takes part in the match.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Operator 3 adds the lower bound here from the first date, and the upper bound
			// separately in the next block from the to date. Either half can be missing: with only
			// the first date set, only the >= condition is added and slot 30 is marked.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// The upper bound is checked on its own argument, so the to date alone also works.
			// With the first date at MinValue and the to date at day D, only VV_FechaVenta <= D is
			// added and slot 29 is marked instead.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// VV_CargaFecha repeats the five date blocks with the same operator numbers, in slots
			// 31 to 35.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Both range bounds are inclusive. When the from date is later than the to date, both
			// conditions are still added, and no row can satisfy them together.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// The to date for CargaFecha is its own argument, cargafecha_to1; the fechaventa_to1
			// value has no effect on this column.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// VV_CargaHora is filtered as text, not as a time, so only operators 0 and 1 apply.
			// Slots 36 and 37 close row 1.
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Row 2 repeats row 1 block by block with every slot shifted by 38, but each test
			// first requires enabled2. When that flag is false, all slots from 38 to 75 are
			// marked, whatever the selector and value hold.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				// Example: enabled2 true, selector TBCOUNTRY, operator 0 and value AR add the LIKE
				// and leave slot 38 at 0. The same inputs with enabled2 false add nothing and mark
				// slot 38.
				GXv_int1[38] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// The row 2 CCSGRUPOID selector also targets VELRANEXGrupoID, slots 40 and 41,
			// matching slots 2 and 3 of row 1.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// The slot mapping stays parallel to row 1. The less-than test here is slot 48, which
			// is slot 10 plus 38, and the equal and greater-than tests follow at 49 and 50.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Row 2 text columns from VV_RutCliente through VV_AutorizacionTDP use slots 51 to 58,
			// two per column.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// Homologado in row 2 occupies slots 59 to 61, matching 21 to 23 in row 1, with 0
			// again meaning unset.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( AV196Renretia_ventas_vnvowwds_33_vv_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Row 2 date blocks use the same four operators. Operator 3 again splits into a >=
			// block and a <= block, each with its own MinValue check, in slots 67 and 68.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// VV_CargaFecha in row 2 takes slots 69 to 73, reading cargafecha2 for operators 0 to
			// 3 and cargafecha_to2 for the upper bound.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Row 2 ends at slot 75 with the CargaHora text pair.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// Row 3 is the third copy, gated by enabled3 and shifted by 76 from row 1. The rows
			// are independent: rows 2 and 3 can both be enabled with the same selector, and then
			// both conditions are added, each against its own parameter name.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				// If enabled2 is false and enabled3 is true, row 3 still applies; no test makes a
				// row depend on the row before it.
				GXv_int1[76] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Row 3 CCSGRUPOID again means VELRANEXGrupoID, slots 78 and 79.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// The VV_CodigoCotizacion less-than test in row 3 uses slot 86, that is 10 plus 76,
			// and a value of 0 again means no condition.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Row 3 Homologado uses slots 97 to 99 with the less, equal and greater operators 0, 1
			// and 2.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( AV216Renretia_ventas_vnvowwds_53_vv_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// Row 3 FechaVenta takes slots 102 to 106. As in the other rows, operator 3 with both
			// dates set adds two conditions and leaves both slots 105 and 106 at 0.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// The upper CargaFecha bound of row 3, slot 111, reads cargafecha_to3 and is added
			// even when the lower bound is unset.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// Slots 112 and 113 close row 3 and end the dynamic part of the flag array.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// The column filters start here, at slot 114, and apply with no enabled switch. Each
			// text column has a pattern and a _sel value, and the pattern applies only while _sel
			// is blank after RTrim. Example: pattern AB% with _sel empty adds the LIKE; pattern
			// AB% with _sel XY adds only the equality in the next block and marks slot 114.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// A non-blank _sel gives an exact match on the column, with no wildcard handling. The
			// pair is arranged so at most one of the two conditions is added per column, and when
			// both inputs are blank neither is.
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Like the dynamic selector, the group column filter targets VELRANEXGrupoID, slots
			// 116 and 117.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// VV_CodigoDealer, VV_CodigoMarca and VV_CodigoModelo follow with the same pattern and
			// _sel pair, slots 118 to 123.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Numeric column filters form an inclusive range, with 0 meaning no bound. Example:
			// from 100 and to 0 adds only VV_CodigoCotizacion >= 100 and marks slot 125; from 100
			// and to 200 adds both and keeps values 100 through 200.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// The upper bound is independent of the lower. A to value below the from value still
			// produces both conditions and an empty result.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// VV_RutCliente, VV_NombreEmpresa, VV_VIN and VV_AutorizacionTDP repeat the pattern
			// and _sel rule in slots 126 to 133.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			if ( ( StringUtil.Len(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// The VV_Homologado column filter is a range like the quote code one, slots 134 and
			// 135. Since 0 means unset, a lower bound of 0 cannot be stated, but leaving it at 0
			// adds no lower limit.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// VV_DocumentoVenta uses the pattern and _sel pair in slots 136 and 137.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// Date column filters form an inclusive range on VV_FechaVenta, with each end skipped
			// when it equals DateTime.MinValue. Unlike the dynamic date operators, there is no
			// choice of before, on or after here.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			// The same inclusive range applies to VV_CargaFecha in slots 140 and 141. This filter
			// and a dynamic VV_CARGAFECHA row can both be active, and their conditions are simply
			// added one after the other.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			// VV_CargaHora closes the list with the text pattern and _sel pair, slots 142 and 143,
			// the last two slots of the array.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) == 0 ) && ( StringUtil.Len(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			if ( ! ( ( StringUtil.Len(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			// Conditions appear in the text in the order of the blocks above, row 1 first and the
			// column filters last. The flag numbering is fixed whatever subset was added.
			scmdbuf.Append(sWhereString.ToString());
			// The sort has to follow the conditions, since ORDER BY must come after the WHERE
			// part. Rows come back sorted by VV_DocumentoVenta whichever filters apply.
			scmdbuf.Append(" ORDER BY [VV_DocumentoVenta]");
			// The command text is captured as a string at this point, so the builders are not read
			// again after this line.
			GXv_Object2[0] = scmdbuf.ToString();
			// The flags travel with the command text so each parameter can be matched to a
			// condition that is actually present. Example: selector 1 is "VV_CODIGOCOTIZACION"
			// with operator 2 and value 1500, and nothing else is set. Then only
			// "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)" is
			// added. Slot 12 stays 0 and the other 143 slots are 1.
			GXv_Object2[1] = GXv_int1;
			// Nothing is cached. Calling again with the same inputs builds a new command text and
			// a new flag array.
			return GXv_Object2 ;
		}

	}

}
