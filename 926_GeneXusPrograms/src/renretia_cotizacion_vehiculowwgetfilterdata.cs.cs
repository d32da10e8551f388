/*
 * Builds the text of a filtered, ordered SELECT over the RENRETIA_COTIZACION_VEHICULO table,
 * together with a flag array that records which of its 160 possible WHERE conditions were left
 * out. The single method runs a fixed sequence of if-blocks. First come three dynamic filter
 * groups, each chosen by a selector string and an operator code. Then come per-column filters that
 * pair a free-text pattern with an exact selection, or give a from/to range. Each block either
 * hands one SQL condition to AddWhere on a shared StringBuilder or sets its own slot in the flag
 * array to 1, so the condition text and the flag positions follow the same order. The method
 * returns the SQL string and the flag array together in a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Turns the filter inputs into SQL text and returns object[] { string sql, short[] flags
		/// }. A string filter counts as unset when RTrim of it is null or empty. A long or short
		/// filter counts as unset when it equals 0, and a DateTime filter when it equals
		/// DateTime.MinValue. An unset value, an unknown selector or an operator code a column does
		/// not handle adds nothing. Example: with every input unset, AddWhere is never called, all
		/// 160 flags become 1, and the SQL is the base SELECT followed directly by ORDER BY
		/// [OV_CodigoColor].
		/// </summary>
		protected object[] conditional_P009B7( IGxContext context ,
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
			// Collects the condition text produced by every AddWhere call in this method. It
			// starts empty, so when no filter is active its ToString() adds nothing to the final
			// statement. Every condition built below goes through this one buffer, in the order
			// the if-blocks appear.
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// Holds one slot per candidate condition, 160 in all. Slots 0-41 belong to dynamic
			// filter group 1, 42-83 to group 2, 84-125 to group 3, and 126-159 to the per-column
			// filters. A new short array starts at 0, so a slot still at 0 marks a condition that
			// was added, and each else branch writes 1 for a condition that was skipped. Adding or
			// removing an if-block means resizing this array and renumbering every slot after it.
			short[] GXv_int6 = new short[160];
			// Return container with two slots. Slot 0 receives the finished SQL string and slot 1
			// the flag array, both filled only at the end of the method after every condition has
			// been decided.
			Object[] GXv_Object7 = new Object[2];
			// Base query with no WHERE clause. The column list is fixed whatever the filters are:
			// it starts with OV_CodigoColor and ends with tbCountry, and changing this order
			// changes the position of every column in the rows the query returns. The conditions
			// gathered in scmdbuf are appended directly after FROM [RENRETIA_COTIZACION_VEHICULO],
			// and the ORDER BY comes after them.
			sSelectString = "SELECT [OV_CodigoColor], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
			// Group 1 has no enabled flag, so its selector AV170 and operator AV171 alone decide
			// whether anything is added. For text columns, operator 0 produces like @lV... with no
			// leading wildcard. Operator 1 produces like '%' + @lV..., which lets the stored text
			// have anything in front of the supplied value. The selector holds one string and the
			// operator one code, so at most one of a column's two text blocks can fire.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 belongs to the block just above. Every later else branch sets the next
				// slot in the same order the conditions appear, so slot n always refers to the nth
				// if-block of the method.
				GXv_int6[0] = 1;
			}
			// Same selector and value as the block above, but for operator 1. The '%' is joined to
			// the parameter inside the SQL text, not in C#. Example: selector TBCOUNTRY, operator
			// 1 and a non-empty AV172 add ([tbCountry] like '%' + @lV172...). Slot 0 becomes 1 and
			// slot 1 stays 0.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int6[1] = 1;
			}
			// The selector string CCSGRUPOID filters the VELRANEXGrupoID column, using AV173 as
			// its value, in slots 2 and 3. The selector name and the column name differ here, so
			// searching for the column name alone will not find the selector that drives it.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int6[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int6[3] = 1;
			}
			// The OV_CODIGODEALER selector filters the OV_CodigoDealer column with value AV174,
			// using the same two like forms as the other text columns. If AV174 is null or becomes
			// empty after RTrim, the column is left unfiltered and both slots 4 and 5 are set to
			// 1, even when the selector matches.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int6[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int6[5] = 1;
			}
			// Numeric selectors use three operator codes instead of two: 0 adds <, 1 adds = and 2
			// adds >. The value AV175 is a long and 0 stands for unset, so no dynamic condition
			// ever compares OV_CodigoCotizacion with 0. Any other code, such as 3, adds nothing
			// and leaves slots 6-8 all at 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int6[6] = 1;
			}
			// Operator 1 on the quotation code is an exact match against @AV175, the AV-named
			// parameter. Like-conditions instead name an lV-prefixed parameter. A value has to be
			// supplied under each parameter name that ends up in the text, and the names are
			// visible only inside these strings.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int6[7] = 1;
			}
			// Operator 2 selects codes strictly greater than the value. Example: AV175 = 500 with
			// operator 2 adds ([OV_CodigoCotizacion] > @AV175...), leaving slot 8 at 0 and setting
			// slots 6 and 7 to 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int6[8] = 1;
			}
			// Brand code text filter on OV_CodigoMarca, value AV176, slots 9 and 10. From here the
			// text selectors follow the same two-block pattern and differ only in selector string,
			// column and parameter name.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int6[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int6[10] = 1;
			}
			// Model code text filter on OV_CodigoModelo, value AV177, slots 11 and 12. The
			// selector is tested with StringUtil.StrCmp against a literal name, so a selector that
			// matches none of the names tested here adds no group-1 condition at all, and every
			// group-1 slot becomes 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int6[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int6[12] = 1;
			}
			// Color code text filter on OV_CodigoColor, value AV178, slots 13 and 14. This is also
			// the ORDER BY column, but filtering on it has no effect on the sort, which is added
			// unconditionally at the end.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int6[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int6[14] = 1;
			}
			// Version text filter on OV_Version, value AV179, slots 15 and 16, with the same
			// operator 0 and 1 like forms as the other text columns.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int6[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int6[16] = 1;
			}
			// Company name text filter on OV_NombreEmpresa, value AV180, slots 17 and 18. This
			// method does not escape the value. How % or _ inside it behave depends on the value
			// bound to @lV180 and on the database's LIKE rules.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int6[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int6[18] = 1;
			}
			// The selector OV_NOMBRECCS filters the OV_NombreVELRANEX column, value AV181, slots
			// 19 and 20. As with CCSGRUPOID, the selector name does not match the column it
			// drives.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int6[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int6[20] = 1;
			}
			// VIN text filter on OV_VIN, value AV182, slots 21 and 22, with the same like forms as
			// the other text selectors.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int6[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int6[22] = 1;
			}
			// OV_RutCliente text filter, value AV183, slots 23 and 24.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int6[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int6[24] = 1;
			}
			// OV_AutorizacionTDP text filter, value AV184, slots 25 and 26. This is the last text
			// selector before the OV_HOMOLOGADO numeric one.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int6[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int6[26] = 1;
			}
			// OV_Homologado is compared as a short with the same three codes as the quotation code
			// (0 <, 1 =, 2 >), value AV185, slots 27-29. Because 0 means unset, a value of 0 adds
			// no condition. Example: operator 0 with value 1 gives [OV_Homologado] < @AV185...,
			// which matches stored values below 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int6[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int6[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int6[29] = 1;
			}
			// Date selectors have four operator codes and five slots: 0 adds <, 1 adds =, 2 adds
			// >, and 3 is a from/to range split across two blocks. DateTime.MinValue means unset
			// for each bound. For OV_FECHAVENTA these are slots 30-34, with AV186 as the value or
			// lower bound and AV187 as the upper bound.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[32] = 1;
			}
			// Lower bound for operator 3, inclusive, taken from AV186. It is tested on its own,
			// not together with the upper bound in the next block.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[33] = 1;
			}
			// Upper bound for operator 3, inclusive, taken from AV187. Example: operator 3 with
			// AV186 set and AV187 at MinValue adds only [OV_FechaVenta] >= @AV186..., so slot 33
			// stays 0 and slots 30, 31, 32 and 34 become 1. With both bounds set, slots 33 and 34
			// stay 0 and the range is closed at both ends.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GXv_int6[34] = 1;
			}
			// OV_CargaFecha repeats the five-slot date layout in slots 35-39, with AV188 as the
			// value or lower bound and AV189 as the upper bound. Operators 0, 1 and 2 use AV188
			// alone.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[38] = 1;
			}
			// Upper bound of the OV_CargaFecha range, slot 39. This block tests AV189, not AV188,
			// so operator 3 with only the upper bound set still adds this condition and gives a
			// range that is open at its lower end.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GXv_int6[39] = 1;
			}
			// OV_CargaHora is handled as text, not as a time value. It uses the like forms and the
			// string emptiness test, with value AV190 in slots 40 and 41, so there is no <, = or >
			// operator for it in the dynamic filters.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int6[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				// Slot 41 closes group 1. The group adds at most two conditions, and two only for
				// a date column with operator 3 when both bounds are set.
				GXv_int6[41] = 1;
			}
			// Group 2 repeats group 1 column for column, with selector AV192, operator AV193 and
			// values AV194-AV212. Every block also requires the enabled flag AV191; when it is
			// false, slots 42-83 are all set to 1 whatever the selector holds. Its conditions go
			// into the same buffer as group 1's, so two groups may filter the same column with
			// different parameters.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				// Slot 42 is slot 0 plus 42. Each group-2 slot sits exactly 42 above its group-1
				// counterpart, and each group-3 slot sits 84 above it.
				GXv_int6[42] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int6[43] = 1;
			}
			// CCSGRUPOID again maps to the VELRANEXGrupoID column, here with value AV195 in slots
			// 44 and 45.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int6[44] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int6[45] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int6[46] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int6[47] = 1;
			}
			// Group 2 numeric quotation code, value AV197, slots 48-50. 0 still means unset, and
			// only operator codes 0, 1 and 2 produce a condition.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int6[48] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int6[49] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int6[50] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int6[51] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int6[52] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int6[53] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int6[54] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int6[55] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int6[56] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int6[57] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int6[58] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int6[59] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int6[60] = 1;
			}
			// Group 2 OV_NOMBRECCS selector mapped to the OV_NombreVELRANEX column, value AV203,
			// slots 61 and 62.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int6[61] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int6[62] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int6[63] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int6[64] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int6[65] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int6[66] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int6[67] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int6[68] = 1;
			}
			// Group 2 OV_Homologado, value AV207, slots 69-71, with the same <, = and > codes and
			// the same rule that 0 adds nothing.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int6[69] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int6[70] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int6[71] = 1;
			}
			// Group 2 OV_FechaVenta uses AV208 as the value or lower bound and AV209 as the upper
			// bound, in slots 72-76. The meaning of each operator code is the same as in group 1.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[72] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[73] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[74] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[75] = 1;
			}
			// Upper bound from AV209 in slot 76. It is tested on its own, so either end of the
			// range can be left out.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GXv_int6[76] = 1;
			}
			// Group 2 OV_CargaFecha, with AV210 as the value or lower bound and AV211 as the upper
			// bound, slots 77-81.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[77] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[78] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[79] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[80] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GXv_int6[81] = 1;
			}
			// Group 2 OV_CargaHora text filter, value AV212, slots 82 and 83, with the operator 0
			// and 1 like forms only.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int6[82] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				// Slot 83 is the last slot of group 2. The next block starts group 3 at slot 84.
				GXv_int6[83] = 1;
			}
			// Group 3 follows the same layout, gated by AV213, with selector AV214, operator AV215
			// and values AV216-AV234 in slots 84-125. Each enabled flag is tested only in its own
			// group's blocks, so group 3 can add conditions even when group 2 is disabled.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int6[84] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int6[85] = 1;
			}
			// Group 3 CCSGRUPOID selector over the VELRANEXGrupoID column, value AV217, slots 86
			// and 87.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int6[86] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int6[87] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int6[88] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int6[89] = 1;
			}
			// Group 3 numeric quotation code, value AV219, slots 90-92. Example: selector
			// OV_CODIGOCOTIZACION, operator 1 and AV219 = 42 leave slot 91 at 0 and set slots 90
			// and 92 to 1.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int6[90] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int6[91] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int6[92] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int6[93] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int6[94] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int6[95] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int6[96] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int6[97] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int6[98] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int6[99] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int6[100] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int6[101] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int6[102] = 1;
			}
			// Group 3 OV_NOMBRECCS selector mapped to the OV_NombreVELRANEX column, value AV225,
			// slots 103 and 104.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int6[103] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int6[104] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int6[105] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int6[106] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int6[107] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int6[108] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int6[109] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int6[110] = 1;
			}
			// Group 3 OV_Homologado, value AV229, slots 111-113. A value of 0 adds nothing,
			// whatever the operator.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int6[111] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int6[112] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int6[113] = 1;
			}
			// Group 3 OV_FechaVenta, with AV230 as the value or lower bound and AV231 as the upper
			// bound, slots 114-118.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[114] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[115] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[116] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[117] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GXv_int6[118] = 1;
			}
			// Group 3 OV_CargaFecha, with AV232 as the value or lower bound and AV233 as the upper
			// bound, slots 119-123.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[119] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[120] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[121] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[122] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GXv_int6[123] = 1;
			}
			// Group 3 OV_CargaHora text filter, value AV234, slots 124 and 125.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int6[124] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				// Slot 125 closes group 3. The remaining 34 slots, 126-159, belong to the
				// per-column filters, two per column.
				GXv_int6[125] = 1;
			}
			// Per-column filters need no selector or enabled flag. Each text column has a pattern
			// value and a _sel value, and the like condition is added only while _sel is unset, so
			// a set _sel replaces the pattern. Example: a non-empty AV235 with an empty AV236 adds
			// [tbCountry] like @lV235..., leaving slot 126 at 0 and setting slot 127 to 1.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				GXv_int6[126] = 1;
			}
			// A set _sel adds an equality on the AV-named parameter. Between slots 126 and 127, at
			// most one can be 0; both are 1 when neither value is set.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GXv_int6[127] = 1;
			}
			// VELRANEXGrupoID pattern AV237 and selection AV238, slots 128 and 129. These can
			// stack with a group's CCSGRUPOID dynamic filter on the same column, because both feed
			// the same buffer.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GXv_int6[128] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int6[129] = 1;
			}
			// OV_CodigoDealer pattern AV239 and selection AV240, slots 130 and 131, with the same
			// rule that the selection replaces the pattern.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GXv_int6[130] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GXv_int6[131] = 1;
			}
			// The quotation code has a from/to pair instead of a pattern and selection. AV241 adds
			// an inclusive lower bound and AV242 an inclusive upper bound, each skipped when 0.
			// Example: from 100 and to 0 add only [OV_CodigoCotizacion] >= @AV241..., leaving slot
			// 132 at 0 and setting slot 133 to 1.
			if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GXv_int6[132] = 1;
			}
			// The upper bound is tested on its own in slot 133, so a range given only by its upper
			// end still filters.
			if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				AddWhere(scmdbuf, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GXv_int6[133] = 1;
			}
			// OV_CodigoMarca pattern AV243 and selection AV244, slots 134 and 135.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GXv_int6[134] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GXv_int6[135] = 1;
			}
			// OV_CodigoModelo pattern AV245 and selection AV246, slots 136 and 137.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GXv_int6[136] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GXv_int6[137] = 1;
			}
			// OV_CodigoColor pattern AV247 and selection AV248, slots 138 and 139.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GXv_int6[138] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) )
			{
				AddWhere(scmdbuf, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GXv_int6[139] = 1;
			}
			// OV_Version pattern AV249 and selection AV250, slots 140 and 141.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version)) )
			{
				AddWhere(scmdbuf, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GXv_int6[140] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) )
			{
				AddWhere(scmdbuf, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GXv_int6[141] = 1;
			}
			// OV_NombreEmpresa pattern AV251 and selection AV252, slots 142 and 143.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GXv_int6[142] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) )
			{
				AddWhere(scmdbuf, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GXv_int6[143] = 1;
			}
			// OV_NombreVELRANEX pattern AV253 and selection AV254, slots 144 and 145. The input
			// names use nombreccs, while the column is OV_NombreVELRANEX.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GXv_int6[144] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) )
			{
				AddWhere(scmdbuf, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GXv_int6[145] = 1;
			}
			// OV_VIN pattern AV255 and selection AV256, slots 146 and 147.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GXv_int6[146] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) )
			{
				AddWhere(scmdbuf, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GXv_int6[147] = 1;
			}
			// OV_RutCliente pattern AV257 and selection AV258, slots 148 and 149.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GXv_int6[148] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) )
			{
				AddWhere(scmdbuf, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GXv_int6[149] = 1;
			}
			// OV_AutorizacionTDP pattern AV259 and selection AV260, slots 150 and 151.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GXv_int6[150] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) )
			{
				AddWhere(scmdbuf, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int6[151] = 1;
			}
			// OV_Homologado range with inclusive bounds AV261 and AV262, slots 152 and 153. Each
			// bound is skipped when it is 0, so 0 cannot be given as a bound here.
			if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GXv_int6[152] = 1;
			}
			if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				AddWhere(scmdbuf, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GXv_int6[153] = 1;
			}
			// OV_FechaVenta range with inclusive bounds AV263 and AV264, slots 154 and 155, each
			// skipped when it equals DateTime.MinValue.
			if ( ! ( (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GXv_int6[154] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) ) )
			{
				AddWhere(scmdbuf, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GXv_int6[155] = 1;
			}
			// OV_CargaFecha range with inclusive bounds AV265 and AV266, slots 156 and 157, each
			// skipped when it equals DateTime.MinValue.
			if ( ! ( (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GXv_int6[156] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) ) )
			{
				AddWhere(scmdbuf, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GXv_int6[157] = 1;
			}
			// OV_CargaHora is filtered as text here as well, with pattern AV267 and selection
			// AV268 in slots 158 and 159.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GXv_int6[158] = 1;
			}
			// Slot 159 is the last slot; the length of GXv_int6 matches the number of if-blocks
			// above.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) )
			{
				AddWhere(scmdbuf, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				GXv_int6[159] = 1;
			}
			// The collected conditions follow the base SELECT directly. With no conditions this
			// appends an empty string.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Results are always sorted by OV_CodigoColor, whatever filters were applied. The
			// clause is appended after the conditions so that it stays last in the statement.
			sSelectString = sSelectString + " ORDER BY [OV_CodigoColor]";
			// Slot 0 of the returned array holds the finished SQL text.
			GXv_Object7[0] = sSelectString;
			// Slot 1 holds the flag array itself, with each slot as set above.
			GXv_Object7[1] = GXv_int6;
			// Returns the two-element array. Slot 0 holds the SQL string and slot 1 the short[]
			// flags.
			return GXv_Object7 ;
		}

	}

}
