/*
 * Builds the SQL text and a flag array for one read of the RENRETIA_VENTAS_VNVO table, driven by
 * up to three dynamic filters and a set of per-column filters. Each dynamic filter is a selector
 * naming a column, an operator code and a value. conditional_P009C3 starts from a fixed column
 * list and then runs 144 condition blocks in a fixed order. Each block either passes one condition
 * string to AddWhere on a shared StringBuilder or sets its own slot in a 144-entry short array to
 * 1. Empty or whitespace-only text, zero numbers and DateTime.MinValue all mean "no filter" for
 * the value they sit in. When every block has run, the collected conditions and an ORDER BY are
 * appended to the base SELECT, and the text and the flag array are returned together in a
 * two-element object array.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array holding the finished command text and the 144 flags that
		/// record which condition blocks were left out. The AV-prefixed parameters come in four
		/// groups. Dynamic filter 1 has a selector, an operator and one value per column, plus a
		/// second _to value for each of the two date columns. Dynamic filters 2 and 3 are laid out
		/// the same way, but each is led by an enabled flag. The tf column filters give text
		/// columns a pattern plus a _sel exact value, and numeric or date columns a from/to pair.
		/// </summary>
		protected object[] conditional_P009C3(IGxContext context, string AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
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
			// Collects every condition that passes its checks, and stays empty when no filter
			// applies; the command is then just the base SELECT plus the ORDER BY. The builder is
			// appended straight after the table name, and no WHERE is written here. The WHERE
			// keyword, and whatever joins one condition to the next, must therefore be supplied by
			// AddWhere.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Holds one slot per condition block, 144 in all, in the order the blocks appear: 0-37
			// for dynamic filter 1, 38-75 for filter 2, 76-113 for filter 3 and 114-143 for the
			// column filters. C# zero-fills a new array, so a slot left at 0 marks a condition
			// that was written and a slot set to 1 marks one that was skipped. Adding, removing or
			// reordering a block shifts every later slot number.
			short[] GXv_int1 = new short[144] ;
			// Carries both results back in one return value: index 0 gets the command text and
			// index 1 the flag array.
			Object[] GXv_Object2 = new Object[2] ;
			// Selects fifteen columns from a single table, with no WHERE and no ORDER BY yet; both
			// are added only after every block below has run. The order of this column list is the
			// order of the values in each returned row, so changing it moves each column to a new
			// position.
			scmdbuf = "SELECT [VELRANEXGrupoID], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VV_CodigoDealer], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
			// First dynamic filter, which has no enabled flag and so is checked on every call. A
			// block applies only when three things hold: StrCmp shows the selector equals the
			// block's keyword, the operator has the block's code, and the value is still non-empty
			// after trailing spaces are trimmed. A value of only spaces counts as empty. Text
			// columns have blocks only for codes 0 and 1, so a text selector with operator 2 or 3
			// adds nothing and flags both slots.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Operator 0 on tbCountry binds the lV-prefixed parameter, not AV166 itself, so
				// the pattern sent is whatever is bound under that name. No wildcard is added in
				// this SQL text.
				AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever this condition is left out, for example when selector 1
				// is "TBCOUNTRY" but the operator is 1, when the selector names another column, or
				// when the value is empty.
				GXv_int1[0] = 1;
			}
			// Uses the same selector and value as the block above but operator 1. Only one
			// operator code is passed in, so at most one of the pair can fire on a given call, and
			// the other flags its slot.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
			{
				// Operator 1 puts a literal '%' in front of the bound pattern inside the SQL, so
				// the column may hold any text before the value. If the bound value is "CL", the
				// comparison becomes like '%CL', which matches "XCL" as well as "CL".
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 pairs with slot 0, and for one call at least one of them is 1. Both are 1
				// when tbCountry is not the selected column or its value is empty.
				GXv_int1[1] = 1;
			}
			// The selector keyword "CCSGRUPOID" targets the VELRANEXGrupoID column, so the keyword
			// and the column name differ; only the keyword is matched against the selector.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 flags a skipped operator-0 condition on VELRANEXGrupoID for filter 1.
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
			{
				// The leading-wildcard form for VELRANEXGrupoID reuses the same lV167 parameter as
				// the operator-0 block above; only the SQL wrapped around it differs.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 3 is the operator-1 flag for VELRANEXGrupoID in filter 1.
				GXv_int1[3] = 1;
			}
			// The same two-block text layout repeats for VV_CodigoDealer, VV_CodigoMarca and
			// VV_CodigoModelo in slots 4-9. Only the keyword, the value parameter and the column
			// change.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				// Slot 4 is the operator-0 flag for VV_CodigoDealer.
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				// Slot 5 is the operator-1 flag for VV_CodigoDealer. With selector
				// "VV_CODIGODEALER", operator 0 and a non-empty value, slot 4 stays 0 and slot 5
				// is 1.
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				// Slot 6 is the operator-0 flag for VV_CodigoMarca.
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
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				// Slot 8 is the operator-0 flag for VV_CodigoModelo, and slot 9 below is its
				// operator-1 flag.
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
			// First numeric selector: VV_CodigoCotizacion is compared as a long, and 0 stands for
			// "no value". A condition on a code of exactly 0 therefore cannot be built through
			// this path. Numeric columns get three operator codes instead of two.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Operator 0 means strictly less than. With selector "VV_CODIGOCOTIZACION",
				// operator 0 and value 500, this writes [VV_CodigoCotizacion] < @AV171... and
				// leaves slot 10 at 0, while slots 11 and 12 are set to 1. Unlike the text blocks,
				// the raw AV parameter is bound here rather than an lV one.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				// Slot 10 is the "less than" flag for VV_CodigoCotizacion in filter 1.
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Operator 1 is equality: a value of 500 keeps only rows whose code is exactly
				// 500.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				// Slot 11 is the equality flag for VV_CodigoCotizacion in filter 1.
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Operator 2 means strictly greater than, so the bound value itself is excluded:
				// for whole-number codes, 500 returns 501 and up.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				// Slot 12 is the "greater than" flag. An operator code other than 0, 1 or 2 with
				// this selector leaves slots 10-12 all at 1 and adds no cotizacion condition.
				GXv_int1[12] = 1;
			}
			// Text blocks resume for VV_RutCliente, VV_NombreEmpresa, VV_VIN and
			// VV_AutorizacionTDP in slots 13-20. Each uses the pattern and leading-wildcard pair
			// shown for tbCountry.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				// Slot 13 is the operator-0 flag for VV_RutCliente, and slot 14 below is its
				// operator-1 flag.
				GXv_int1[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				// Slot 15 is the operator-0 flag for VV_NombreEmpresa.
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
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				// Slot 17 is the operator-0 flag for VV_VIN, and slot 18 is its wildcard form.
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
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				// Slot 19 is the operator-0 flag for VV_AutorizacionTDP, and slot 20 is its
				// wildcard form.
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
			// VV_Homologado is compared as a short and uses the same 0/1/2 codes as the cotizacion
			// blocks, in slots 21-23. Here too 0 means no value, so filter 1 cannot select rows
			// whose Homologado equals 0.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				// Equality on VV_Homologado: a value of 2, for instance, keeps only rows holding
				// 2.
				AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				// The "greater than" form on VV_Homologado. As with cotizacion, an operator of 3
				// here adds nothing and leaves slots 21-23 set.
				AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// VV_DocumentoVenta returns to the text pair, in slots 24-25.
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
			// First date selector. DateTime.MinValue is the "no date" marker, so a DateTime left
			// at its default disables the filter. Dates get a fourth operator code, 3, for a
			// range; the two blocks after the "greater than" block handle it.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				// Slot 26 is the "less than" flag for VV_FechaVenta.
				GXv_int1[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				// "Greater than" on VV_FechaVenta, slot 28; like the other single-value forms, it
				// ignores the _to variable.
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Operator 3, lower end of the range: reuses the AV178 value that operators 0-2 read,
			// and writes >=, so the start date is included.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// Operator 3, upper end: checks AV179, a separate variable, so each end of the range
			// is tested on its own. If the start is DateTime.MinValue and the end is set, only
			// [VV_FechaVenta] <= @AV179... is written, slot 29 is 1 and slot 30 stays 0. If both
			// are set, slots 29 and 30 both stay 0 and both conditions are written. Operators 0-2
			// never read the _to value.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				// Slot 30 is the last VV_FechaVenta slot for filter 1.
				GXv_int1[30] = 1;
			}
			// VV_CargaFecha repeats the five-block date layout in slots 31-35. AV180 serves the
			// single value and the range start, and AV181 the range end.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				// "Greater than" on VV_CargaFecha, slot 33.
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				// Inclusive start of the VV_CargaFecha range, slot 34.
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// Inclusive end of the VV_CargaFecha range. Set alone, it gives an open-ended "on or
			// before" condition.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// VV_CargaHora is handled as text, not as a time value, so operators 0 and 1 are
			// pattern matches and no ordering comparison exists for it. Its slots, 36-37, close
			// filter 1's 38 slots.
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
			// Second dynamic filter: every block starts with the AV183 enabled flag, so when it is
			// false, all of slots 38-75 are set to 1 whatever the selector, operator or value.
			// When it is true, the checks match filter 1 block for block, reading the AV184-AV202
			// parameters instead.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				// Slot 38 is filter 2's counterpart of slot 0: each filter-2 slot equals the
				// matching filter-1 slot plus 38.
				GXv_int1[38] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
			{
				// VELRANEXGrupoID pattern for filter 2, selected by the same "CCSGRUPOID" keyword
				// as in filter 1.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				// Slot 40 is the counterpart of slot 2, since 2 + 38 = 40.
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
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
			{
				// VV_CodigoDealer pattern for filter 2, slot 42.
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
			// Numeric checks for filter 2 mirror those of filter 1: a zero AV191 disables all
			// three cotizacion blocks and sets slots 48-50.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				// Equality on cotizacion for filter 2, slot 49 (filter 1's slot 11 plus 38).
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				// "Greater than" on cotizacion for filter 2, slot 50.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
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
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				// VV_Homologado for filter 2, in slots 59-61, with 0 in AV196 disabling all three.
				AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// VV_DocumentoVenta text pair for filter 2, slots 62-63.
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
			// The filter-2 date range on VV_FechaVenta uses AV198 for the single value or range
			// start and AV199 for the range end, in slots 64-68.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				// Range start for filter 2, inclusive, slot 67.
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Range end for filter 2. As in filter 1, it is written even when the range start is
			// empty, as long as the operator is 3 and AV199 holds a date.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// VV_CargaFecha for filter 2 in slots 69-73, with AV200 as the value or start and
			// AV201 as the end.
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				// Inclusive end of filter 2's VV_CargaFecha range, slot 73.
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Filter 2's last pair, slots 74-75, a text match on VV_CargaHora.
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
			// Third dynamic filter, gated by AV203 just as filter 2 is gated by AV183; its 38
			// slots run from 76 to 113. All three filters write into the same builder, so choosing
			// the same column in two filters writes two separate conditions on it.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				// Slot 76 equals slot 0 plus 76, the offset that holds for every filter-3 block.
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
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
			{
				// VELRANEXGrupoID pattern for filter 3, slot 78.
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
			// Cotizacion for filter 3, slots 86-88, where zero again means no filter.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				// "Greater than" on cotizacion for filter 3, slot 88.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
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
			// VV_Homologado for filter 3, slots 97-99.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// VV_DocumentoVenta text pair for filter 3, slots 100-101.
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
			// Filter-3 dates: AV218 serves operators 0-3, and AV219 only the range end, in slots
			// 102-106.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				// Inclusive start of the filter-3 VV_FechaVenta range, slot 105.
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				// Inclusive end of that range, slot 106, checked independently of the start.
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// VV_CargaFecha for filter 3, slots 107-111, with AV220 as the value or start and
			// AV221 as the end.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// End of the filter-3 VV_CargaFecha range, slot 111.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// VV_CargaHora text pair for filter 3, slots 112-113.
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				// Slot 113 is the last dynamic-filter slot; the column filters below start at 114.
				GXv_int1[113] = 1;
			}
			// Column filters start here. They have no selector or operator, and each applies
			// whenever its own values are set, independently of the dynamic filters. For text
			// columns the _sel value wins: the pattern is used only when _sel is empty after
			// trimming and the pattern is not. At most one condition of each pair is written.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry))) ) )
			{
				// Pattern match through the lV-prefixed parameter, as in the dynamic text blocks;
				// no wildcard is added in this SQL text.
				AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				// Slot 114 is set either because a _sel value exists or because the pattern is
				// empty.
				GXv_int1[114] = 1;
			}
			// Exact equality on the raw _sel value. With _sel "CL" and pattern "C", only
			// [tbCountry] = @AV224... is written, slot 115 stays 0 and slot 114 is 1. With _sel
			// empty and pattern "C", slot 114 stays 0 and slot 115 is 1.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				// When both _sel and the pattern are empty, slots 114 and 115 are both 1 and
				// tbCountry gets no column condition.
				GXv_int1[115] = 1;
			}
			// VELRANEXGrupoID, VV_CodigoDealer, VV_CodigoMarca and VV_CodigoModelo follow the same
			// pattern-or-exact pair in slots 116-123.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) )
			{
				// Exact match on VELRANEXGrupoID, slot 117; a non-empty _sel here also suppresses
				// the pattern block above.
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) )
			{
				// Exact match on VV_CodigoDealer, slot 119.
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) )
			{
				// Exact match on VV_CodigoMarca, slot 121.
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo))) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) )
			{
				// Exact match on VV_CodigoModelo, slot 123.
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Numeric column filters use an inclusive from/to pair instead of a pattern. Each end
			// is checked on its own, with 0 meaning that end is open. With from 100 and to 0, only
			// [VV_CodigoCotizacion] >= @AV233... is written, slot 124 stays 0 and slot 125 is 1.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// Inclusive upper end, slot 125. If from exceeds to, both conditions are still written
			// exactly as given; nothing here swaps them.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// Text pairs resume for VV_RutCliente, VV_NombreEmpresa, VV_VIN and VV_AutorizacionTDP
			// in slots 126-133.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente))) ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) )
			{
				// Exact match on VV_RutCliente, slot 127.
				AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa))) ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) )
			{
				// Exact match on VV_NombreEmpresa, slot 129.
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin))) ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) )
			{
				// Exact match on VV_VIN, slot 131.
				AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp))) ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) )
			{
				// Exact match on VV_AutorizacionTDP, slot 133.
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// VV_Homologado range, inclusive at both ends, in slots 134-135. Since 0 disables each
			// end, a lower bound of 0 behaves the same as no lower bound.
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
				// Upper end of the VV_Homologado range; with from 1 and to 3, both conditions are
				// written and slots 134 and 135 stay 0.
				AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// VV_DocumentoVenta pattern-or-exact pair, slots 136-137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa))) ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// Date range on VV_FechaVenta, where DateTime.MinValue leaves that end open; both ends
			// are inclusive, in slots 138-139.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// End of the VV_FechaVenta range, written even when the start is DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			// Same inclusive from/to handling for VV_CargaFecha, in slots 140-141.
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
			// VV_CargaHora goes through the text pair like the other string columns rather than a
			// from/to range, matching how the dynamic filters treat it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora))) ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) )
			{
				// Exact match on VV_CargaHora, slot 143.
				AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				// Slot 143 is the last index of the 144-entry array, so one more block would need
				// a larger array.
				GXv_int1[143] = 1;
			}
			// Every condition has been collected at this point, so appending the builder puts all
			// of them after the FROM clause and before the ORDER BY added next.
			scmdbuf = scmdbuf + sWhereString;
			// Ordering by group keeps rows with the same VELRANEXGrupoID together for whoever reads
			// them in sequence to build suggestions.
			scmdbuf += " ORDER BY [VELRANEXGrupoID]";
			// Index 0 holds the final SQL text. It still contains the named @ parameters, and this
			// method places no values into the text.
			GXv_Object2[0] = scmdbuf;
			// Index 1 refers to the same array the blocks filled, not a copy.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
