/*
 * Builds the text of one SQL SELECT over the RENRETIA_COTIZACION_VEHICULO table for a paged,
 * filtered and sorted listing, and returns it together with an array of flags. The single method
 * reads three dynamic-filter slots (a selector naming a field, an operator code and a value per
 * field), then a block of per-column filters, then a sort code and a direction. Each possible
 * condition either goes into the WHERE text through AddWhere or sets its own position in the flag
 * array to 1, so the array records, in a fixed order, which conditions were left out. Paging is
 * written into the tail of the statement as @GXPagingFrom2 and @GXPagingTo2 placeholders, so their
 * values come in only when the command runs.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculoww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished SQL string and element 1
		/// is a short[163] whose entries 0 to 159 match, one to one and in the order of the
		/// if-blocks below, the candidate conditions. No argument value is ever spliced into the
		/// SQL text; every condition names an @-placeholder instead (AV prefix for exact and
		/// comparison values, lV prefix for LIKE patterns), so values must be bound under those
		/// names. In the column-filter arguments each _sel value comes before its free-text
		/// partner, while the AV numbers in their names run the other way, so callers must follow
		/// the signature order and not the numbering.
		/// </summary>
		protected object[] conditional_H003S2(IGxContext context ,
                                           string AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
                                           short AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
                                           string AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
                                           string AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
                                           string AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
                                           long AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
                                           string AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
                                           string AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
                                           string AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
                                           string AV209Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
                                           string AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
                                           string AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
                                           string AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
                                           string AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
                                           string AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
                                           short AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
                                           DateTime AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
                                           DateTime AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
                                           DateTime AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
                                           DateTime AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
                                           string AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
                                           bool AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
                                           string AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
                                           short AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
                                           string AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
                                           string AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
                                           string AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
                                           long AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
                                           string AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
                                           string AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
                                           string AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
                                           string AV231Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
                                           string AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
                                           string AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
                                           string AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
                                           string AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
                                           string AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
                                           short AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
                                           DateTime AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
                                           DateTime AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
                                           DateTime AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
                                           DateTime AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
                                           string AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
                                           bool AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
                                           string AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
                                           short AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
                                           string AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
                                           string AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
                                           string AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
                                           long AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
                                           string AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
                                           string AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
                                           string AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
                                           string AV253Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
                                           string AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
                                           string AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
                                           string AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
                                           string AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
                                           string AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
                                           short AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
                                           DateTime AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
                                           DateTime AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
                                           DateTime AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
                                           DateTime AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
                                           string AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
                                           string AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
                                           string AV265Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
                                           string AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
                                           string AV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
                                           string AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
                                           string AV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
                                           long AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
                                           long AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
                                           string AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
                                           string AV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
                                           string AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
                                           string AV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
                                           string AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
                                           string AV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
                                           string AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
                                           string AV279Renretia_cotizacion_vehiculowwds_80_tfov_version ,
                                           string AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
                                           string AV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
                                           string AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
                                           string AV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
                                           string AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
                                           string AV285Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
                                           string AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
                                           string AV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
                                           string AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
                                           string AV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
                                           short AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
                                           short AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
                                           DateTime AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
                                           DateTime AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
                                           DateTime AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
                                           DateTime AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
                                           string AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
                                           string AV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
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
                                           string A1195OV_CargaHora ,
                                           short AV14OrderedBy ,
                                           bool AV15OrderedDsc )
		{
			// Gathers the WHERE conditions one AddWhere call at a time. It starts empty, so when
			// no filter is active no condition reaches the statement and every flag from 0 to 159
			// ends up as 1.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf ;
			// One flag per candidate condition, in block order: 0 to 41 belong to dynamic filter
			// 1, 42 to 83 to dynamic filter 2, 84 to 125 to dynamic filter 3, and 126 to 159 to
			// the column filters. A flag keeps the array's default 0 when its condition was added
			// and becomes 1 when it was not. Inserting or removing a block shifts every later
			// index, so a new condition needs its own position at the end. Positions 160 to 162
			// are not written in this method and keep 0.
			short[] GXv_int5 = new short[163];
			// The pair handed back to the caller: the SQL text first, the flag array second.
			object[] GXv_Object6 = new object[2];
			// The column list is built without the SELECT keyword, which is prepended at the very
			// end once the WHERE and ORDER BY parts are known. The 36 columns come back in exactly
			// this order, so moving, adding or removing a name changes the position of every later
			// column in each result row.
			scmdbuf = " [OV_EmailCliente], [OV_TelefonoMovilCliente], [OV_TelefonoFijoCliente], [OV_Pais], [OV_Provincia], [OV_Localidad], [OV_Comuna], [OV_CodigoPostal], [OV_DireccionCompleta], [OV_NombreCompleto], [OV_SegundoApellido], [OV_PrimerApellido], [OV_NombreCliente], [OV_ValorVenta], [OV_NombreColor], [OV_NombreModelo], [OV_NombreMarca], [OV_Patente], [OV_Condicion], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry]";
			// A single table with no join, so every filter column and sort key below is a column
			// of this table.
			scmdbuf += " FROM [RENRETIA_COTIZACION_VEHICULO]";
			// Exactly one branch of the sort chain further down appends to this, so the finished
			// statement always carries one ORDER BY clause.
			string sOrderString = "";
			// Dynamic filter 1, selector "TBCOUNTRY" with operator 0. Unlike filters 2 and 3 it
			// has no enabled flag, so it applies whenever selector and operator match and the
			// value is not blank. RTrim runs before the emptiness test, so a value of only spaces
			// counts as blank: "  " trims to "" and the condition is skipped.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1)) ) ) )
			{
				// Operator 0 uses the bound value as the whole LIKE pattern. The text adds no
				// wildcard of its own, so whatever wildcards the match uses must already be in the
				// value bound to the lV placeholder.
				AddWhere(sWhereString, "([tbCountry] like @lV202Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// The else branch catches every mismatch: another selector, another operator, or a
				// blank value. All of them set flag 0, so a flag says only whether its own
				// condition reached the text, not why it was skipped.
				GXv_int5[0] = 1;
			}
			// Operator 1 on the same field. The operator is a single value, so at most one of the
			// two country blocks can fire in any call; the other always sets its flag.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1)) ) ) )
			{
				// Operator 1 puts a literal '%' in front of the parameter in SQL, so the column
				// has to end with the bound pattern. With a bound value of CL the pattern becomes
				// %CL, which matches XCL and CL but not CLX.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV202Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			// Selector "CCSGRUPOID" filters the column [VELRANEXGrupoID]. The selector string and
			// the column name differ, so searching the code for one name will not turn up the
			// other.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) ) ) )
			{
				// Same prefix-free LIKE as the country block, on the group column; flag 2.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			// Suffix-style match on the group column through the SQL-side '%'; flag 3.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			// Dealer code with the usual operator 0/1 pair for text fields. Text fields have no
			// blocks for operators 2 or 3, so choosing one of those for a text field adds no
			// condition and leaves both flags, 4 and 5, at 1.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int5[5] = 1;
			}
			// Numeric fields read operator 0 as less-than, 1 as equal and 2 as greater-than. Zero
			// stands for "no value", so a quote code of 0 can never be searched for: a value of 0
			// sets flags 6, 7 and 8 whatever the operator.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				// Strict comparison: with 500 the row whose code is 500 is excluded and 499 is
				// kept; operator 1 is the only one that includes exactly 500.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int5[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				// The exact match binds the long value itself under its AV name, with no lV
				// pattern form, because no LIKE is involved.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int5[7] = 1;
			}
			// Operator 2 is the mirror of operator 0: with 500, codes 501 and above are kept.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int5[8] = 1;
			}
			// Brand code, the same LIKE pair as the other text fields, on flags 9 and 10.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int5[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) ) ) )
			{
				// Suffix match on the brand code; with a bound value of 10 the pattern is %10, so
				// 110 and 210 match but 101 does not.
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int5[10] = 1;
			}
			// Model code, LIKE pair on flags 11 and 12.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int5[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int5[12] = 1;
			}
			// Colour code, LIKE pair on flags 13 and 14.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int5[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int5[14] = 1;
			}
			// Version text, LIKE pair on flags 15 and 16.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_10_ov_version1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV209Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int5[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_10_ov_version1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV209Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int5[16] = 1;
			}
			// Company name, LIKE pair on flags 17 and 18.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int5[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int5[18] = 1;
			}
			// Selector "OV_NOMBRECCS" filters the column [OV_NombreVELRANEX]; as with the group
			// column, selector text and column name differ. Flags 19 and 20.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int5[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int5[20] = 1;
			}
			// VIN, LIKE pair on flags 21 and 22.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV212Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int5[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV212Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int5[22] = 1;
			}
			// Client RUT, LIKE pair on flags 23 and 24.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int5[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int5[24] = 1;
			}
			// TDP authorization text, LIKE pair on flags 25 and 26.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int5[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int5[26] = 1;
			}
			// The short field uses the numeric operators, with 0 again meaning unset, so "equal to
			// 0" cannot be expressed. With value 1, operator 0 gives [OV_Homologado] < 1, which
			// keeps rows holding 0 or any negative value.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int5[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				// Equality on the short field; flag 28 marks its absence.
				AddWhere(sWhereString, "([OV_Homologado] = @AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int5[28] = 1;
			}
			// Greater-than on the short field, the last of its three flags (29).
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int5[29] = 1;
			}
			// Date fields have four operators: 0 less-than, 1 equal, 2 greater-than, and 3 an
			// inclusive range that also reads the separate "to" value. DateTime.MinValue stands
			// for an unset date, so a date left at its default adds nothing and sets flags 30 to
			// 34.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int5[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				// Equality compares the full DateTime value, so any time part of the bound value
				// takes part in the match as well.
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int5[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int5[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				// Lower end of the operator-3 range, inclusive.
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int5[33] = 1;
			}
			// The upper end checks only its own value, so the two ends are added independently:
			// from set and to unset gives an open-ended range, from unset and to set gives only an
			// upper bound, and both unset add nothing and set flags 33 and 34.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
			{
				// With both ends present the range is inclusive at both ends, and the two
				// conditions together keep only rows between the dates.
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GXv_int5[34] = 1;
			}
			// Load date, the same five-flag date pattern as the sale date, on flags 35 to 39.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int5[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int5[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int5[37] = 1;
			}
			// Operator 3 on the load date starts its inclusive range here.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int5[38] = 1;
			}
			// Upper end for the load date, independent of the lower end in the same way as for the
			// sale date.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GXv_int5[39] = 1;
			}
			// Load time is handled as text, so it gets the LIKE pair on flags 40 and 41 rather
			// than comparison operators; ranges over it are not possible through this filter.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int5[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) ) ) )
			{
				// Suffix match on the load-time text, the last condition of dynamic filter 1 (flag
				// 41).
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int5[41] = 1;
			}
			// Dynamic filter 2 repeats filter 1 field for field with its own value parameters and
			// flags 42 to 83, and every test here also requires the enabled flag. When that flag
			// is false all 42 conditions fail and all 42 flags become 1, whatever the selector,
			// operator and values hold.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV224Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				// Each flag in this filter is its filter-1 counterpart plus 42: country with
				// operator 0 is flag 0 in filter 1 and flag 42 here.
				GXv_int5[42] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV224Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int5[43] = 1;
			}
			// Group column through selector "CCSGRUPOID", flags 44 and 45.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int5[44] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int5[45] = 1;
			}
			// Dealer code pair, flags 46 and 47.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int5[46] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int5[47] = 1;
			}
			// Quote code with the three numeric operators on flags 48 to 50; zero again means
			// unset.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int5[48] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int5[49] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int5[50] = 1;
			}
			// Brand code pair, flags 51 and 52.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int5[51] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int5[52] = 1;
			}
			// Model code pair, flags 53 and 54.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int5[53] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int5[54] = 1;
			}
			// Colour code pair, flags 55 and 56.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int5[55] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int5[56] = 1;
			}
			// Version pair, flags 57 and 58.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_32_ov_version2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV231Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int5[57] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_32_ov_version2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV231Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int5[58] = 1;
			}
			// Company name pair, flags 59 and 60.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int5[59] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int5[60] = 1;
			}
			// Selector "OV_NOMBRECCS" again targets [OV_NombreVELRANEX], flags 61 and 62.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int5[61] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int5[62] = 1;
			}
			// VIN pair, flags 63 and 64.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV234Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int5[63] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV234Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int5[64] = 1;
			}
			// Client RUT pair, flags 65 and 66.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int5[65] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int5[66] = 1;
			}
			// TDP authorization pair, flags 67 and 68.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int5[67] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int5[68] = 1;
			}
			// Short field with the three numeric operators, flags 69 to 71; 0 means unset.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int5[69] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int5[70] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int5[71] = 1;
			}
			// Sale date with the four date operators on flags 72 to 76; operator 3 uses both this
			// value and the "to" value of filter 2.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int5[72] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int5[73] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int5[74] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int5[75] = 1;
			}
			// Upper end of filter 2's sale-date range, added whether or not the lower end was.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GXv_int5[76] = 1;
			}
			// Load date with the date operators on flags 77 to 81.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int5[77] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int5[78] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int5[79] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int5[80] = 1;
			}
			// Upper end of filter 2's load-date range, again tested on its own.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GXv_int5[81] = 1;
			}
			// Load-time LIKE pair, flags 82 and 83, closing dynamic filter 2.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int5[82] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int5[83] = 1;
			}
			// Dynamic filter 3 has its own enabled flag and flags 84 to 125, each its filter-1
			// counterpart plus 84. The three filters are independent, so two of them may pick the
			// same field and both conditions then go into the text: filter 1 quote code > 100 and
			// filter 3 quote code < 200 together keep codes 101 to 199.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV246Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				// Flag 84 here matches flag 0 in filter 1 and flag 42 in filter 2.
				GXv_int5[84] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3)) ) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int5[85] = 1;
			}
			// Group column through "CCSGRUPOID", flags 86 and 87.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int5[86] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) ) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int5[87] = 1;
			}
			// Dealer code pair, flags 88 and 89.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int5[88] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int5[89] = 1;
			}
			// Quote code with the numeric operators, flags 90 to 92.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int5[90] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int5[91] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int5[92] = 1;
			}
			// Brand code pair, flags 93 and 94.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int5[93] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int5[94] = 1;
			}
			// Model code pair, flags 95 and 96.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int5[95] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int5[96] = 1;
			}
			// Colour code pair, flags 97 and 98.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int5[97] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int5[98] = 1;
			}
			// Version pair, flags 99 and 100.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_54_ov_version3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV253Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int5[99] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_54_ov_version3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV253Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int5[100] = 1;
			}
			// Company name pair, flags 101 and 102.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int5[101] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int5[102] = 1;
			}
			// "OV_NOMBRECCS" selector on [OV_NombreVELRANEX], flags 103 and 104.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int5[103] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int5[104] = 1;
			}
			// VIN pair, flags 105 and 106.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV256Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int5[105] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV256Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int5[106] = 1;
			}
			// Client RUT pair, flags 107 and 108.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int5[107] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int5[108] = 1;
			}
			// TDP authorization pair, flags 109 and 110.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int5[109] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int5[110] = 1;
			}
			// Short field with the numeric operators, flags 111 to 113.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int5[111] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int5[112] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int5[113] = 1;
			}
			// Sale date with the date operators, flags 114 to 118.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int5[114] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int5[115] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int5[116] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int5[117] = 1;
			}
			// Upper end of filter 3's sale-date range, independent of its lower end.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GXv_int5[118] = 1;
			}
			// Load date with the date operators, flags 119 to 123.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int5[119] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int5[120] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int5[121] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int5[122] = 1;
			}
			// Upper end of filter 3's load-date range.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GXv_int5[123] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int5[124] = 1;
			}
			// Suffix match on load time, the last dynamic-filter condition (flag 125).
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) ) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int5[125] = 1;
			}
			// Column filters start here, on flags 126 to 159, and need no enabled flag. Each text
			// column has a pair: a typed value applied with LIKE and a _sel value applied with
			// equality. The LIKE is added only when _sel is blank, so a selected value always
			// takes precedence over typed text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Renretia_cotizacion_vehiculowwds_66_tftbcountry)) )
			{
				// The typed text is the whole pattern; as with operator 0 above, any wildcard must
				// come with the bound lV value.
				AddWhere(sWhereString, "([tbCountry] like @lV265Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				// Flag 126 is set both when the typed text is blank and when a non-blank _sel
				// value displaces it.
				GXv_int5[126] = 1;
			}
			// Exact match on the selected value. With _sel "CL" and typed text "C", only
			// [tbCountry] = @...tftbcountry_sel is added: flag 126 becomes 1 and flag 127 stays 0.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GXv_int5[127] = 1;
			}
			// Group-column pair with the same precedence, on flags 128 and 129.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GXv_int5[128] = 1;
			}
			// Exact match on the selected group value; a non-blank selection suppresses the LIKE
			// just above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int5[129] = 1;
			}
			// Dealer code pair, flags 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GXv_int5[130] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GXv_int5[131] = 1;
			}
			// Quote-code range from the column filter. Each end is tested on its own and skipped
			// at 0: from 100 with to 0 adds only >= 100 and sets flag 133; from 0 with to 300 adds
			// only <= 300 and sets flag 132.
			if ( ! (0==AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GXv_int5[132] = 1;
			}
			// Inclusive upper end, so with from 100 and to 300 both 100 and 300 are kept.
			if ( ! (0==AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GXv_int5[133] = 1;
			}
			// Brand code pair, flags 134 and 135, selection over typed text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GXv_int5[134] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GXv_int5[135] = 1;
			}
			// Model code pair, flags 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GXv_int5[136] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GXv_int5[137] = 1;
			}
			// Colour code pair, flags 138 and 139.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GXv_int5[138] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel))) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GXv_int5[139] = 1;
			}
			// Version pair, flags 140 and 141.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV279Renretia_cotizacion_vehiculowwds_80_tfov_version)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV279Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GXv_int5[140] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel))) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GXv_int5[141] = 1;
			}
			// Company name pair, flags 142 and 143.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GXv_int5[142] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel))) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GXv_int5[143] = 1;
			}
			// The column filter for [OV_NombreVELRANEX] comes in through the nombreccs arguments,
			// flags 144 and 145.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GXv_int5[144] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel))) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GXv_int5[145] = 1;
			}
			// VIN pair, flags 146 and 147.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Renretia_cotizacion_vehiculowwds_86_tfov_vin)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV285Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GXv_int5[146] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel))) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GXv_int5[147] = 1;
			}
			// Client RUT pair, flags 148 and 149.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GXv_int5[148] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel))) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GXv_int5[149] = 1;
			}
			// TDP authorization pair, flags 150 and 151.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GXv_int5[150] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel))) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int5[151] = 1;
			}
			// Range over the short field, ends tested separately and skipped at 0, so a lower end
			// of 0 cannot be stated: from 0 to 1 adds only <= 1.
			if ( ! (0==AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				AddWhere(sWhereString, "([OV_Homologado] >= @AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GXv_int5[152] = 1;
			}
			if ( ! (0==AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				AddWhere(sWhereString, "([OV_Homologado] <= @AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GXv_int5[153] = 1;
			}
			// Sale-date range, inclusive at both ends, each end skipped when left at
			// DateTime.MinValue (flags 154 and 155).
			if ( ! (DateTime.MinValue==AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GXv_int5[154] = 1;
			}
			if ( ! (DateTime.MinValue==AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GXv_int5[155] = 1;
			}
			// Load-date range, the same way, on flags 156 and 157.
			if ( ! (DateTime.MinValue==AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GXv_int5[156] = 1;
			}
			if ( ! (DateTime.MinValue==AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GXv_int5[157] = 1;
			}
			// Load-time pair, flags 158 and 159, the last flags this method writes.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GXv_int5[158] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel))) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] = @AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				GXv_int5[159] = 1;
			}
			// AV14OrderedBy chooses the sort column (1 to 17) and AV15OrderedDsc adds DESC. The
			// else-if chain stops at its first match, so exactly one ORDER BY is appended to the
			// empty sOrderString.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// Code 1 sorts by company name, which is not among the columns of the default
				// order at the bottom of the chain.
				sOrderString += " ORDER BY [OV_NombreEmpresa]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_NombreEmpresa] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				// Code 2 sorts by country alone, unlike the default, which follows it with three
				// more columns.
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
				sOrderString += " ORDER BY [OV_CodigoDealer]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CodigoDealer] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				// With code 5 and AV15OrderedDsc true the branch below appends " ORDER BY
				// [OV_CodigoCotizacion] DESC".
				sOrderString += " ORDER BY [OV_CodigoCotizacion]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CodigoCotizacion] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_CodigoMarca]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CodigoMarca] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_CodigoModelo]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CodigoModelo] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_CodigoColor]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CodigoColor] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_Version]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_Version] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				// Code 10 sorts by [OV_NombreVELRANEX], the column the "OV_NOMBRECCS" filters
				// target.
				sOrderString += " ORDER BY [OV_NombreVELRANEX]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_NombreVELRANEX] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_VIN]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_VIN] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_RutCliente]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_RutCliente] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_AutorizacionTDP]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_AutorizacionTDP] DESC";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				// The short field sorts numerically, since the column is compared as stored rather
				// than as text.
				sOrderString += " ORDER BY [OV_Homologado]";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_Homologado] DESC";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				// Sale and load dates (codes 15 and 16) sort as date values; load time (code 17)
				// sorts as text.
				sOrderString += " ORDER BY [OV_FechaVenta]";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_FechaVenta] DESC";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_CargaFecha]";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OV_CargaHora]";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OV_CargaHora] DESC";
			}
			else
			{
				// Any other code, including 0 or anything above 17, falls through to this
				// four-column ascending order and AV15OrderedDsc is not read. A single-column sort
				// leaves rows with equal values in no defined order, so they can move between
				// pages; only this default sorts on more than one column.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [OV_CodigoDealer], [OV_CodigoCotizacion]";
			}
			// Assembles SELECT, columns, FROM, WHERE and ORDER BY, then the paging tail; OFFSET
			// ... FETCH needs an ORDER BY in front of it, which the sort chain always supplies.
			// @GXPagingFrom2 is the number of rows skipped; @GXPagingTo2, when above 0, is how
			// many rows to return, otherwise 1e9 is cast to the integer 1000000000, which in
			// effect returns everything after the offset. With 20 and 10 the result holds rows 21
			// to 30 of the sorted set.
			scmdbuf = "SELECT " + scmdbuf + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Element 0 of the result: the complete command text.
			GXv_Object6[0] = scmdbuf;
			// Element 1 of the result: the flags array itself, with positions 0 to 159 set as
			// traced above.
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}
	}

}
