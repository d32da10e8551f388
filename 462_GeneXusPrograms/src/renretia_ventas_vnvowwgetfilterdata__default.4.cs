/*
 * Builds the text of a filtered SELECT over the RENRETIA_VENTAS_VNVO table and a 144-slot flag
 * array, and returns both in a two-element object array. The single method tests a fixed sequence
 * of 144 optional conditions. These come from three selector/operator filter rows and a block of
 * per-column filters. Each active condition is passed to the inherited AddWhere helper, and each
 * inactive one sets a flag at its own index. The statement is then ordered by dealer code. No
 * state is kept between calls, because the builder, the strings and both arrays are locals created
 * fresh each time.
 */
using System;
using System.Data.Common;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an object array in which element 0 is the finished SQL text and element 1 is the
		/// short[144] flag array. A slot holding 1 means the condition tested at that position was
		/// not added, and 0 means it was. Arguments are grouped in this order: filter row 1
		/// (selector, operator, then one value per column); rows 2 and 3, each led by a bool
		/// enabled flag; then the per-column filters. For each text column filter the _sel argument
		/// comes before the plain one, so callers must pass them in that order, not in name-number
		/// order.
		/// </summary>
		protected object[] conditional_P009C4( IGxContext context ,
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
			// Holds the conditions handed to AddWhere. It starts empty, so when no filter is
			// active the final statement is just the column list followed by the ORDER BY clause.
			StringBuilder sWhereString = new StringBuilder();
			// Assigned the fixed column list first, then extended twice at the end of the method.
			// It is a plain string, so every assignment builds a new string instead of changing
			// the old one.
			String sSelectString;
			// One slot per optional condition, 144 in all: row 1 uses 0–37, row 2 uses 38–75, row
			// 3 uses 76–113 and the column filters use 114–143. Slots start at 0 and only the else
			// branches write 1, so after the run a 0 marks a condition present in the SQL. The
			// indexes are positional, so inserting or removing a test shifts the meaning of every
			// later slot.
			short[] GXv_int25 = new short[144];
			// Two-slot result holder: index 0 receives the SQL string and index 1 the flag array,
			// both written just before the return.
			Object[] GXv_Object26 = new Object[2];
			// The fifteen columns are listed in a fixed order, and that order sets the position of
			// each column in every returned row. Conditions are not part of this literal. They are
			// appended after all 144 tests have run, followed by the ORDER BY clause.
			sSelectString = "SELECT [VV_CodigoDealer], [VV_CargaHora], [VV_CargaFecha], [VV_FechaVenta], [VV_DocumentoVenta], [VV_Homologado], [VV_AutorizacionTDP], [VV_VIN], [VV_NombreEmpresa], [VV_RutCliente], [VV_CodigoCotizacion], [VV_CodigoModelo], [VV_CodigoMarca], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_VENTAS_VNVO]";
			// Row 1 has no enabled flag, unlike rows 2 and 3, so its tests run on every call. A
			// text value counts only when it is non-empty after right-trimming, so a value of
			// three spaces behaves like no filter. Operator 0 on a text column emits a plain like
			// against the lV-prefixed parameter, so the match follows whatever pattern that
			// parameter's value carries.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) > 0 ) )
			{
				// Only the placeholder @lV166... is written into the SQL, never the user's text
				// itself. The value has to be supplied as a parameter under exactly that name for
				// the statement to run.
				AddWhere(sWhereString, "([tbCountry] like @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 records that the row-1 country condition with operator 0 is absent. Every
				// later else branch follows this pattern with its own index.
				GXv_int25[0] = 1;
			}
			// Operator 1 on a text column puts a literal '%' before the parameter, so the stored
			// value only needs to end with what the parameter matches. For example, selector1
			// "TBCOUNTRY", operator1 1 and country "CL" add ([tbCountry] like '%' + @lV166...) and
			// leave slot 1 at 0. Slot 0 has already been set to 1 by the previous test.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV166Renretia_ventas_vnvowwds_3_tbcountry1)) > 0 ) )
			{
				// The operator is a single short, so at most one of the two country tests (slots 0
				// and 1) can add a condition. An operator of 2 or more on a text column adds
				// nothing and flags both slots.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV166Renretia_ventas_vnvowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int25[1] = 1;
			}
			// The selector text "CCSGRUPOID" filters the [VELRANEXGrupoID] column. The selector
			// string and the column name differ, so the mapping exists only in these comparisons.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) > 0 ) )
			{
				// Same plain-like form as the country test, using the group parameter @lV167....
				// This value is consulted only when the selector matches, so a stale group value
				// left over from an earlier selection has no effect.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int25[2] = 1;
			}
			// Leading-wildcard variant for the group column. Its outcome lands in slot 3, and slot
			// 2 belongs to the plain-like variant above.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV167Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int25[3] = 1;
			}
			// Every text column in the row repeats this two-test pattern, with operator 0 giving a
			// plain like and operator 1 a leading '%'. Because the selector names one column, a
			// row contributes at most one text condition.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int25[4] = 1;
			}
			// Dealer code is also the sort key appended at the end, so a dealer filter narrows the
			// rows without changing how they are ordered.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV168Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
			}
			else
			{
				GXv_int25[5] = 1;
			}
			// The brand-code tests use slots 6 and 7 and follow the same empty-after-trim rule as
			// the columns before them.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int25[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV169Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
			}
			else
			{
				GXv_int25[7] = 1;
			}
			// The model-code tests use slots 8 and 9. Only the model value is read here, so brand
			// and model can be filtered together only by spreading them over separate rows or the
			// column filters.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int25[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV170Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
			}
			else
			{
				GXv_int25[9] = 1;
			}
			// For numeric columns, operator 0 means less than, 1 means equal and 2 means greater
			// than. A value of 0 counts as "not set", so no row can be searched for quotation code
			// 0 through this row, while negative values are accepted. For example, operator1 2
			// with value 5000 adds [VV_CodigoCotizacion] > @AV171... and leaves slots 10 and 11
			// set to 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				// Numeric and date parameters keep their AV names and are compared directly with
				// <, = or >. Text filters use lV names with like.
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int25[10] = 1;
			}
			// The equality form is reached only with operator 1. Operator 3 or higher on this
			// column adds nothing, so all three slots 10–12 end up as 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int25[11] = 1;
			}
			// Slot 12 closes the quotation-code group. The numeric group has three slots, where
			// text columns have two.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV171Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
			}
			else
			{
				GXv_int25[12] = 1;
			}
			// The customer-id tests use slots 13 and 14. They compare text with like, so the lV
			// value is matched as a pattern rather than as a parsed number.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int25[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV172Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
			}
			else
			{
				GXv_int25[14] = 1;
			}
			// The company-name tests use slots 15 and 16 and follow the same rules as the other
			// text columns.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int25[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV173Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
			}
			else
			{
				GXv_int25[16] = 1;
			}
			// The VIN tests use slots 17 and 18. With operator 1 the leading '%' lets a trailing
			// fragment of the VIN match.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int25[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_11_vv_vin1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV174Renretia_ventas_vnvowwds_11_vv_vin1)");
			}
			else
			{
				GXv_int25[18] = 1;
			}
			// The authorization tests use slots 19 and 20.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int25[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV175Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
			}
			else
			{
				GXv_int25[20] = 1;
			}
			// The homologated value is a short with the same three numeric operators. Because 0
			// means "not set", operator 1 cannot select rows whose value is 0. The value is
			// compared as a number, not as text.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int25[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int25[22] = 1;
			}
			// With operator 2 and value 1 this adds [VV_Homologado] > @AV176..., which matches
			// only values of 2 or more. Slots 21 and 22 are flagged.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV176Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV176Renretia_ventas_vnvowwds_13_vv_homologado1)");
			}
			else
			{
				GXv_int25[23] = 1;
			}
			// The sale-document tests use slots 24 and 25 and are text-pattern filters like the
			// other string columns.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int25[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV177Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
			}
			else
			{
				GXv_int25[25] = 1;
			}
			// Date columns treat DateTime.MinValue as "not set". Operators 0, 1 and 2 give <, =
			// and >, and operator 3 is a range split over two separate tests. The sale-date group
			// uses five slots, 26 to 30.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int25[26] = 1;
			}
			// The equality form compares the whole DateTime value passed as @AV178.... Any
			// time-of-day part in that value takes part in the comparison.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int25[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int25[28] = 1;
			}
			// Operator 3 sets the lower bound from the same "from" value. For example, operator1 3
			// with a from date and a to date of MinValue adds only ([VV_FechaVenta] >= ...),
			// leaves slot 29 at 0 and sets slot 30 to 1, giving an open-ended range.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV178Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
			}
			else
			{
				GXv_int25[29] = 1;
			}
			// The upper bound is tested on its own against the _to value, so a set to date with an
			// unset from date adds only the <= condition. When from is later than to, both
			// conditions still go in and no row can satisfy them. Nothing here swaps or checks the
			// bounds.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV179Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
			}
			else
			{
				GXv_int25[30] = 1;
			}
			// The load-date group copies the sale-date layout: slots 31–33 for <, = and >, and
			// slots 34–35 for the two range bounds under operator 3.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int25[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int25[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int25[33] = 1;
			}
			// Lower bound of the load-date range. It reads the same value as the three
			// single-comparison tests above, and the operator decides which form is used.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV180Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
			}
			else
			{
				GXv_int25[34] = 1;
			}
			// Upper bound of the load-date range, read from its own _to argument. It is
			// independent of the lower bound, exactly as in the sale-date group.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV181Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
			}
			else
			{
				GXv_int25[35] = 1;
			}
			// Load time is a text column, filtered with like through @lV182..., so it is not
			// compared as a time value. Slots 36 and 37 end row 1.
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int25[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV164Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV165Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_19_vv_cargahora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV182Renretia_ventas_vnvowwds_19_vv_cargahora1)");
			}
			else
			{
				GXv_int25[37] = 1;
			}
			// Row 2 starts at slot 38. Each test is the matching row-1 test with the enabled flag
			// checked first, so slot n+38 corresponds to row-1 slot n. When the flag is false, all
			// of slots 38–75 get 1 whatever the selector, operator or value.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) > 0 ) )
			{
				// Row 2 can target the same column as row 1, and both conditions are then added.
				// For example, country like @lV166... from row 1 and country like @lV186... from
				// row 2 can both appear in the SQL.
				AddWhere(sWhereString, "([tbCountry] like @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int25[38] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV186Renretia_ventas_vnvowwds_23_tbcountry2)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Renretia_ventas_vnvowwds_23_tbcountry2)");
			}
			else
			{
				GXv_int25[39] = 1;
			}
			// This is the row-2 counterpart of slot 2. "CCSGRUPOID" again selects the
			// [VELRANEXGrupoID] column.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int25[40] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
			}
			else
			{
				GXv_int25[41] = 1;
			}
			// The row-2 dealer tests use slots 42 and 43 with the row-2 value @lV188.... The row-1
			// dealer value is not consulted here.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int25[42] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV188Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
			}
			else
			{
				GXv_int25[43] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int25[44] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV189Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
			}
			else
			{
				GXv_int25[45] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int25[46] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV190Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
			}
			else
			{
				GXv_int25[47] = 1;
			}
			// The row-2 quotation tests use slots 48–50, with the same 0-means-unset rule and the
			// same <, = and > operator codes as row 1.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int25[48] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int25[49] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV191Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
			}
			else
			{
				GXv_int25[50] = 1;
			}
			// The row-2 customer-id tests use slots 51 and 52.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int25[51] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV192Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
			}
			else
			{
				GXv_int25[52] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int25[53] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV193Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
			}
			else
			{
				GXv_int25[54] = 1;
			}
			// The row-2 VIN tests use slots 55 and 56.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int25[55] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_31_vv_vin2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV194Renretia_ventas_vnvowwds_31_vv_vin2)");
			}
			else
			{
				GXv_int25[56] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int25[57] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV195Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
			}
			else
			{
				GXv_int25[58] = 1;
			}
			// The row-2 homologated tests use slots 59–61. A value of 0 again adds nothing,
			// whatever the operator.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int25[59] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int25[60] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV196Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV196Renretia_ventas_vnvowwds_33_vv_homologado2)");
			}
			else
			{
				GXv_int25[61] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int25[62] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV197Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
			}
			else
			{
				GXv_int25[63] = 1;
			}
			// The row-2 sale-date tests use slots 64–68. The range form, operator 3, still needs
			// the from and to values to be checked one at a time.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int25[64] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int25[65] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int25[66] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV198Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
			}
			else
			{
				GXv_int25[67] = 1;
			}
			// The upper bound of the row-2 sale-date range uses the row-2 _to value, @AV199....
			// Mixing it with the row-1 bounds would pair values from different rows.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV199Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
			}
			else
			{
				GXv_int25[68] = 1;
			}
			// The row-2 load-date tests use slots 69–73 in the same order as row 1's slots 31–35.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int25[69] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int25[70] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int25[71] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV200Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
			}
			else
			{
				GXv_int25[72] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV201Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
			}
			else
			{
				GXv_int25[73] = 1;
			}
			// The row-2 load-time tests use slots 74 and 75, which close row 2. The next index in
			// use is 76.
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int25[74] = 1;
			}
			if ( ( AV183Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV184Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV185Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_39_vv_cargahora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV202Renretia_ventas_vnvowwds_39_vv_cargahora2)");
			}
			else
			{
				GXv_int25[75] = 1;
			}
			// Row 3 uses slots 76–113, and slot n+76 corresponds to row-1 slot n. It is gated only
			// by its own enabled flag. Row 2's flag is not checked, so row 3 can be active while
			// row 2 is disabled.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int25[76] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV206Renretia_ventas_vnvowwds_43_tbcountry3)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Renretia_ventas_vnvowwds_43_tbcountry3)");
			}
			else
			{
				GXv_int25[77] = 1;
			}
			// The row-3 group tests use slots 78 and 79 and filter [VELRANEXGrupoID] through the
			// row-3 value.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int25[78] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
			}
			else
			{
				GXv_int25[79] = 1;
			}
			// The row-3 dealer tests use slots 80 and 81.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int25[80] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV208Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
			}
			else
			{
				GXv_int25[81] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int25[82] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV209Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
			}
			else
			{
				GXv_int25[83] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int25[84] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV210Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
			}
			else
			{
				GXv_int25[85] = 1;
			}
			// The row-3 quotation tests use slots 86–88. The same 0 check means a row-3 quotation
			// code of 0 is never filtered.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int25[86] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int25[87] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV211Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
			}
			else
			{
				GXv_int25[88] = 1;
			}
			// The row-3 customer-id tests use slots 89 and 90.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int25[89] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV212Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
			}
			else
			{
				GXv_int25[90] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int25[91] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV213Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
			}
			else
			{
				GXv_int25[92] = 1;
			}
			// The row-3 VIN tests use slots 93 and 94.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int25[93] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_51_vv_vin3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like '%' + @lV214Renretia_ventas_vnvowwds_51_vv_vin3)");
			}
			else
			{
				GXv_int25[94] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int25[95] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV215Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
			}
			else
			{
				GXv_int25[96] = 1;
			}
			// The row-3 homologated tests use slots 97–99.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] < @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int25[97] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] = @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int25[98] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV216Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
			{
				AddWhere(sWhereString, "([VV_Homologado] > @AV216Renretia_ventas_vnvowwds_53_vv_homologado3)");
			}
			else
			{
				GXv_int25[99] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int25[100] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV217Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
			}
			else
			{
				GXv_int25[101] = 1;
			}
			// The row-3 sale-date tests use slots 102–106. Operator 3 again gives two independent
			// bounds.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] < @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int25[102] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] = @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int25[103] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] > @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int25[104] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV218Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
			}
			else
			{
				GXv_int25[105] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV219Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
			}
			else
			{
				GXv_int25[106] = 1;
			}
			// The row-3 load-date tests use slots 107–111.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] < @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int25[107] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] = @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int25[108] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] > @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int25[109] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV220Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
			}
			else
			{
				GXv_int25[110] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV221Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
			}
			else
			{
				GXv_int25[111] = 1;
			}
			// The row-3 load-time tests use slots 112 and 113. They are the last of the 114 row
			// slots.
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int25[112] = 1;
			}
			if ( ( AV203Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV204Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV205Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_59_vv_cargahora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV222Renretia_ventas_vnvowwds_59_vv_cargahora3)");
			}
			else
			{
				GXv_int25[113] = 1;
			}
			// The column filters start at slot 114 and need no enabled flag. Each text column has
			// a typed value and a _sel value, and the like test runs only when _sel is empty after
			// trimming. For example, a typed country "AR" with an empty _sel adds the like
			// condition, leaves slot 114 at 0 and sets slot 115 to 1.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_60_tftbcountry)) > 0 ) )
			{
				// Unlike operator 1 in the rows, no '%' is added here, so any wildcard has to come
				// from the lV223 value itself.
				AddWhere(sWhereString, "([tbCountry] like @lV223Renretia_ventas_vnvowwds_60_tftbcountry)");
			}
			else
			{
				GXv_int25[114] = 1;
			}
			// Exact match on the _sel value through an AV parameter. When _sel is set, the like
			// test above has already set slot 114 to 1, so a selected value replaces the typed
			// text rather than being combined with it.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV224Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
			}
			else
			{
				GXv_int25[115] = 1;
			}
			// Same pair for the [VELRANEXGrupoID] column (slots 116 and 117). The typed text is
			// ignored as soon as a group value is selected.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
			}
			else
			{
				GXv_int25[116] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV226Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int25[117] = 1;
			}
			// The dealer pair uses slots 118 and 119. A non-empty _sel always produces the = form,
			// whatever the typed dealer text.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] like @lV227Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
			}
			else
			{
				GXv_int25[118] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoDealer] = @AV228Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
			}
			else
			{
				GXv_int25[119] = 1;
			}
			// The brand pair uses slots 120 and 121.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] like @lV229Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
			}
			else
			{
				GXv_int25[120] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoMarca] = @AV230Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
			}
			else
			{
				GXv_int25[121] = 1;
			}
			// The model pair uses slots 122 and 123.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] like @lV231Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
			}
			else
			{
				GXv_int25[122] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CodigoModelo] = @AV232Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
			}
			else
			{
				GXv_int25[123] = 1;
			}
			// The quotation range from the column filters uses inclusive bounds (>= and <=),
			// unlike the strict operators in the rows. Each bound is independent and 0 means
			// unset, so with from 100 and to 0 only the >= 100 condition is added. Slot 125 then
			// stays 1.
			if ( ! (0==AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV233Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
			}
			else
			{
				GXv_int25[124] = 1;
			}
			// The upper bound is checked separately. If the bounds are reversed, for example from
			// 500 and to 100, both are added and the range is empty.
			if ( ! (0==AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV234Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
			}
			else
			{
				GXv_int25[125] = 1;
			}
			// The customer-id pair uses slots 126 and 127.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] like @lV235Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
			}
			else
			{
				GXv_int25[126] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_RutCliente] = @AV236Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
			}
			else
			{
				GXv_int25[127] = 1;
			}
			// The company-name pair uses slots 128 and 129.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV237Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
			}
			else
			{
				GXv_int25[128] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV238Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
			}
			else
			{
				GXv_int25[129] = 1;
			}
			// The VIN pair uses slots 130 and 131. An exact VIN in _sel replaces any typed VIN
			// fragment.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_76_tfvv_vin)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] like @lV239Renretia_ventas_vnvowwds_76_tfvv_vin)");
			}
			else
			{
				GXv_int25[130] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_VIN] = @AV240Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
			}
			else
			{
				GXv_int25[131] = 1;
			}
			// The authorization pair uses slots 132 and 133.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV241Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
			}
			else
			{
				GXv_int25[132] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV242Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int25[133] = 1;
			}
			// Inclusive homologated range. A lower bound of 0 adds nothing, so rows with values
			// below 0 are not excluded by the range.
			if ( ! (0==AV243Renretia_ventas_vnvowwds_80_tfvv_homologado) )
			{
				AddWhere(sWhereString, "([VV_Homologado] >= @AV243Renretia_ventas_vnvowwds_80_tfvv_homologado)");
			}
			else
			{
				GXv_int25[134] = 1;
			}
			// An upper bound of 0 is likewise treated as unset, so the range cannot be closed at 0
			// from above.
			if ( ! (0==AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
			{
				AddWhere(sWhereString, "([VV_Homologado] <= @AV244Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
			}
			else
			{
				GXv_int25[135] = 1;
			}
			// The sale-document pair uses slots 136 and 137.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV245Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
			}
			else
			{
				GXv_int25[136] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV246Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
			}
			else
			{
				GXv_int25[137] = 1;
			}
			// Inclusive sale-date range with MinValue meaning unset. It can be combined with any
			// row date filter on the same column, and all of the added conditions end up in the
			// SQL text.
			if ( ! (DateTime.MinValue==AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] >= @AV247Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
			}
			else
			{
				GXv_int25[138] = 1;
			}
			if ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
			{
				AddWhere(sWhereString, "([VV_FechaVenta] <= @AV248Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
			}
			else
			{
				GXv_int25[139] = 1;
			}
			// The inclusive load-date range uses slots 140 and 141, and each bound is checked on
			// its own.
			if ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] >= @AV249Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
			}
			else
			{
				GXv_int25[140] = 1;
			}
			if ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
			{
				AddWhere(sWhereString, "([VV_CargaFecha] <= @AV250Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
			}
			else
			{
				GXv_int25[141] = 1;
			}
			// The load-time pair uses slots 142 and 143, the last of the 144 tests. Like every
			// text column filter, a selected value replaces typed text.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] like @lV251Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
			}
			else
			{
				GXv_int25[142] = 1;
			}
			if ( ( StringUtil.Len( StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)) > 0 ) )
			{
				AddWhere(sWhereString, "([VV_CargaHora] = @AV252Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
			}
			else
			{
				GXv_int25[143] = 1;
			}
			// Each row adds at most two conditions, and only a date range gives two. The column
			// filters add at most 19: one for each of the 11 text columns and two for each of the
			// 4 ranges. So between 0 and 25 conditions reach this point, and between 119 and 144
			// flag slots hold 1.
			sSelectString = sSelectString + sWhereString.ToString();
			// The ORDER BY is appended after the condition text. Sorting is by dealer code alone,
			// so this statement does not fix the order among rows that share a dealer code.
			sSelectString = sSelectString + " ORDER BY [VV_CodigoDealer]";
			// Slot 0 of the result holds the complete statement text.
			GXv_Object26[0] = sSelectString;
			// Slot 1 holds the flag array, whose positions match the 144 tests in the order they
			// ran above.
			GXv_Object26[1] = GXv_int25;
			// No query is run here. The method returns the statement text and flags, and the
			// placeholders named in the text still need values before the statement can run.
			return GXv_Object26 ;
		}

	}

}
