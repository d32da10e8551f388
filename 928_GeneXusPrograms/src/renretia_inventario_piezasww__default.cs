/*
 * Builds the text of one paged, filtered and sorted T-SQL SELECT over the
 * RENRETIA_INVENTARIO_PIEZAS table. It returns that text together with an array that marks which
 * candidate conditions were left out. The single method walks a fixed run of 134 if/else blocks:
 * 36 for each of three dynamic filter slots, then 26 for per-column filters. Each block either
 * hands a condition to the inherited AddWhere or sets its own array entry to 1. Afterwards it
 * picks one ORDER BY and wraps everything in an OFFSET/FETCH paging clause. No state survives
 * between calls, because every buffer is local.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class renretia_inventario_piezasww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns an Object[2]: element 0 is the finished SQL string and element 1 is the short[]
		/// of omission marks. The parameters come in groups. First are the selector, operator and
		/// one value per field for dynamic slot one. Slots two and three follow, each led by an
		/// enabled flag. Then come text/selection pairs and from/to bounds for the column filters,
		/// and last the sort code and direction. No value is ever written into the SQL text; each
		/// condition names an @ placeholder instead, so every value reaches the database only
		/// through parameter binding.
		/// </summary>
		protected Object[] conditional_H004A2( IGxContext context ,
											   string AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1 ,
											   short AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 ,
											   string AV161Renretia_inventario_piezaswwds_3_tbcountry1 ,
											   string AV162Renretia_inventario_piezaswwds_4_ccsgrupoid1 ,
											   string AV163Renretia_inventario_piezaswwds_5_ip_codigodealer1 ,
											   string AV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 ,
											   string AV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 ,
											   string AV166Renretia_inventario_piezaswwds_8_ip_nombreccs1 ,
											   string AV167Renretia_inventario_piezaswwds_9_ip_codigobodega1 ,
											   string AV168Renretia_inventario_piezaswwds_10_ip_nombremarca1 ,
											   short AV169Renretia_inventario_piezaswwds_11_ip_homologado1 ,
											   DateTime AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1 ,
											   DateTime AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1 ,
											   DateTime AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1 ,
											   DateTime AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1 ,
											   DateTime AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1 ,
											   DateTime AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1 ,
											   string AV176Renretia_inventario_piezaswwds_18_ip_cargahora1 ,
											   bool AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 ,
											   string AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2 ,
											   short AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 ,
											   string AV180Renretia_inventario_piezaswwds_22_tbcountry2 ,
											   string AV181Renretia_inventario_piezaswwds_23_ccsgrupoid2 ,
											   string AV182Renretia_inventario_piezaswwds_24_ip_codigodealer2 ,
											   string AV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 ,
											   string AV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 ,
											   string AV185Renretia_inventario_piezaswwds_27_ip_nombreccs2 ,
											   string AV186Renretia_inventario_piezaswwds_28_ip_codigobodega2 ,
											   string AV187Renretia_inventario_piezaswwds_29_ip_nombremarca2 ,
											   short AV188Renretia_inventario_piezaswwds_30_ip_homologado2 ,
											   DateTime AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2 ,
											   DateTime AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2 ,
											   DateTime AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2 ,
											   DateTime AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2 ,
											   DateTime AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2 ,
											   DateTime AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2 ,
											   string AV195Renretia_inventario_piezaswwds_37_ip_cargahora2 ,
											   bool AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 ,
											   string AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3 ,
											   short AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 ,
											   string AV199Renretia_inventario_piezaswwds_41_tbcountry3 ,
											   string AV200Renretia_inventario_piezaswwds_42_ccsgrupoid3 ,
											   string AV201Renretia_inventario_piezaswwds_43_ip_codigodealer3 ,
											   string AV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 ,
											   string AV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 ,
											   string AV204Renretia_inventario_piezaswwds_46_ip_nombreccs3 ,
											   string AV205Renretia_inventario_piezaswwds_47_ip_codigobodega3 ,
											   string AV206Renretia_inventario_piezaswwds_48_ip_nombremarca3 ,
											   short AV207Renretia_inventario_piezaswwds_49_ip_homologado3 ,
											   DateTime AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3 ,
											   DateTime AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3 ,
											   DateTime AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3 ,
											   DateTime AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3 ,
											   DateTime AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3 ,
											   DateTime AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3 ,
											   string AV214Renretia_inventario_piezaswwds_56_ip_cargahora3 ,
											   string AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel ,
											   string AV215Renretia_inventario_piezaswwds_57_tftbcountry ,
											   string AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel ,
											   string AV217Renretia_inventario_piezaswwds_59_tfccsgrupoid ,
											   string AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel ,
											   string AV219Renretia_inventario_piezaswwds_61_tfip_codigodealer ,
											   string AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel ,
											   string AV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo ,
											   string AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel ,
											   string AV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo ,
											   string AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel ,
											   string AV225Renretia_inventario_piezaswwds_67_tfip_nombreccs ,
											   string AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel ,
											   string AV227Renretia_inventario_piezaswwds_69_tfip_codigobodega ,
											   string AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel ,
											   string AV229Renretia_inventario_piezaswwds_71_tfip_nombremarca ,
											   short AV231Renretia_inventario_piezaswwds_73_tfip_homologado ,
											   short AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to ,
											   DateTime AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra ,
											   DateTime AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to ,
											   DateTime AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa ,
											   DateTime AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to ,
											   DateTime AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha ,
											   DateTime AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to ,
											   string AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel ,
											   string AV239Renretia_inventario_piezaswwds_81_tfip_cargahora ,
											   string A1tbCountry ,
											   string A2VELRANEXGrupoID ,
											   string A501IP_CodigoDealer ,
											   string A329IP_CodigoArticulo ,
											   string A330IP_NombreArticulo ,
											   string A502IP_NombreVELRANEX ,
											   string A327IP_CodigoBodega ,
											   string A504IP_NombreMarca ,
											   short A1017IP_Homologado ,
											   DateTime A335IP_FechaUltimaCompra ,
											   DateTime A336IP_FechaUltimaVenta ,
											   DateTime A1192IP_CargaFecha ,
											   string A1193IP_CargaHora ,
											   short AV14OrderedBy ,
											   bool AV15OrderedDsc )
		{
			// Accumulates every condition passed to AddWhere. It starts empty, and if every block
			// below takes its else branch it is still empty at the end. The query then has no
			// filter and pages through the whole table. Its text is spliced directly after the
			// FROM clause, with nothing between them.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			string sOrderString;
			// Holds one entry per candidate condition, numbered in the order the blocks below
			// appear. Entries 0 to 35 belong to dynamic slot one, 36 to 71 to slot two, 72 to 107
			// to slot three and 108 to 133 to the column filters. C# zero-fills new arrays, so an
			// entry stays 0 when its condition went into the WHERE text and becomes 1 when it did
			// not. Adding, removing or reordering any block shifts this numbering, and every later
			// index must move with it.
			short[] GXv_int17 = new short[137] ;
			// Holds the two results. Both positions are filled only at the very end, once the SQL
			// text is complete.
			Object[] GXv_Object18 = new Object[2] ;
			// Column list without the SELECT keyword, which is prepended last after the conditions
			// and ordering are built. The order written here is the order of values in every
			// returned row. Moving or inserting a column shifts the position of every value after
			// it.
			scmdbuf = " [IP_PrecioVenta], [IP_Clasificacion], [IP_Cantidad], [IP_NombreBodega], [IP_CargaHora], [IP_CargaFecha], [IP_FechaUltimaVenta], [IP_FechaUltimaCompra], [IP_Homologado], [IP_NombreMarca], [IP_CodigoBodega], [IP_NombreVELRANEX], [IP_NombreArticulo], [IP_CodigoArticulo], [IP_CodigoDealer], [VELRANEXGrupoID], [tbCountry]";
			// The FROM clause is appended before any condition exists, because sWhereString is
			// later concatenated straight after it.
			scmdbuf = scmdbuf + " FROM [RENRETIA_INVENTARIO_PIEZAS]";
			// Starts empty and receives exactly one ORDER BY from the chain further down, since
			// that chain ends in an unconditional else.
			sOrderString = "";
			// Dynamic slot one has no enabled flag, so its conditions apply whenever its selector
			// matches a field code. Three tests must all hold here: the selector must compare
			// equal to "TBCOUNTRY", the operator must be 0, and the value must be non-empty after
			// RTrim. A value made only of spaces therefore counts as blank and adds nothing.
			// Operator 0 yields a plain LIKE against the pattern parameter.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_inventario_piezaswwds_3_tbcountry1)) )
			{
				// The placeholder carries an lV prefix instead of the AV name of the method
				// parameter, so the value bound to it is a separate variable. This operator adds
				// no wildcard in the SQL, so how broadly it matches depends entirely on what that
				// bound value holds.
				AddWhere(sWhereString, "([tbCountry] like @lV161Renretia_inventario_piezaswwds_3_tbcountry1)");
			}
			else
			{
				// Entry 0 is set whenever this condition is absent. That includes the common case
				// where the selector names some other field, so most entries end up as 1 on a
				// typical call.
				GXv_int17[0] = 1;
			}
			// Uses the same field and value test as above, but for operator 1. Since the operator
			// cannot be both 0 and 1, at most one of the two tbCountry conditions of slot one is
			// ever added. An operator of 2 or 3 adds neither, because text fields have no blocks
			// for those codes.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Renretia_inventario_piezaswwds_3_tbcountry1)) )
			{
				// In T-SQL, '+' joins the literal '%' in front of the parameter value, so the
				// match may begin anywhere in [tbCountry]. Example: a bound value of "AR%" becomes
				// the pattern "%AR%".
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV161Renretia_inventario_piezaswwds_3_tbcountry1)");
			}
			else
			{
				// With operator 0 chosen and a value present, entry 1 is set here while entry 0
				// stays 0. Exactly one of the pair differs from the other only in that case.
				GXv_int17[1] = 1;
			}
			// The selector code "CCSGRUPOID" maps onto the [VELRANEXGrupoID] column. Because the
			// code and the column name differ, the selector must carry the code, not the column
			// name, for this block to fire.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_inventario_piezaswwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV162Renretia_inventario_piezaswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Entry 2 covers the operator-0 group condition of slot one.
				GXv_int17[2] = 1;
			}
			// Operator-1 form of the group filter. It shares the value AV162 with the block above
			// and uses entry 3.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Renretia_inventario_piezaswwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV162Renretia_inventario_piezaswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int17[3] = 1;
			}
			// The IP_CODIGODEALER pair uses entries 4 and 5. It follows the same rules as the
			// tbCountry pair: operator 0 gives a plain LIKE, operator 1 a leading wildcard, and a
			// blank value adds nothing.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CODIGODEALER") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_inventario_piezaswwds_5_ip_codigodealer1)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like @lV163Renretia_inventario_piezaswwds_5_ip_codigodealer1)");
			}
			else
			{
				GXv_int17[4] = 1;
			}
			// Operator 1 for IP_CODIGODEALER, entry 5.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CODIGODEALER") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Renretia_inventario_piezaswwds_5_ip_codigodealer1)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like '%' + @lV163Renretia_inventario_piezaswwds_5_ip_codigodealer1)");
			}
			else
			{
				GXv_int17[5] = 1;
			}
			// The IP_CODIGOARTICULO pair uses entries 6 and 7, with the value AV164.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CODIGOARTICULO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like @lV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1)");
			}
			else
			{
				GXv_int17[6] = 1;
			}
			// Leading-wildcard form for IP_CODIGOARTICULO, entry 7.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CODIGOARTICULO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like '%' + @lV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1)");
			}
			else
			{
				GXv_int17[7] = 1;
			}
			// The IP_NOMBREARTICULO pair uses entries 8 and 9, with the value AV165.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_NOMBREARTICULO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like @lV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1)");
			}
			else
			{
				GXv_int17[8] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_NOMBREARTICULO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like '%' + @lV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1)");
			}
			else
			{
				GXv_int17[9] = 1;
			}
			// The selector code "IP_NOMBRECCS" maps onto the [IP_NombreVELRANEX] column; this pair
			// uses entries 10 and 11. As with the group filter, the code and the column name
			// differ.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_NOMBRECCS") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_inventario_piezaswwds_8_ip_nombreccs1)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like @lV166Renretia_inventario_piezaswwds_8_ip_nombreccs1)");
			}
			else
			{
				GXv_int17[10] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_NOMBRECCS") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Renretia_inventario_piezaswwds_8_ip_nombreccs1)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like '%' + @lV166Renretia_inventario_piezaswwds_8_ip_nombreccs1)");
			}
			else
			{
				GXv_int17[11] = 1;
			}
			// The IP_CODIGOBODEGA pair uses entries 12 and 13, with the value AV167.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CODIGOBODEGA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_inventario_piezaswwds_9_ip_codigobodega1)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like @lV167Renretia_inventario_piezaswwds_9_ip_codigobodega1)");
			}
			else
			{
				GXv_int17[12] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CODIGOBODEGA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Renretia_inventario_piezaswwds_9_ip_codigobodega1)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like '%' + @lV167Renretia_inventario_piezaswwds_9_ip_codigobodega1)");
			}
			else
			{
				GXv_int17[13] = 1;
			}
			// The IP_NOMBREMARCA pair uses entries 14 and 15. It is the last text field before the
			// numeric one.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_NOMBREMARCA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_piezaswwds_10_ip_nombremarca1)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like @lV168Renretia_inventario_piezaswwds_10_ip_nombremarca1)");
			}
			else
			{
				GXv_int17[14] = 1;
			}
			// Operator-1 form for IP_NOMBREMARCA, entry 15.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_NOMBREMARCA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Renretia_inventario_piezaswwds_10_ip_nombremarca1)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like '%' + @lV168Renretia_inventario_piezaswwds_10_ip_nombremarca1)");
			}
			else
			{
				GXv_int17[15] = 1;
			}
			// IP_HOMOLOGADO is numeric and has three operators instead of two: 0 means less than,
			// 1 equal and 2 greater than. A value of 0 means "no filter", so this slot cannot
			// select rows whose value is exactly 0. Example: value 2 with operator 0 adds
			// [IP_Homologado] < 2, leaves entry 16 at 0 and sets entries 17 and 18.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_HOMOLOGADO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV169Renretia_inventario_piezaswwds_11_ip_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] < @AV169Renretia_inventario_piezaswwds_11_ip_homologado1)");
			}
			else
			{
				GXv_int17[16] = 1;
			}
			// The placeholder here carries the AV name of the method parameter itself, unlike the
			// lV names of the text filters.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_HOMOLOGADO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV169Renretia_inventario_piezaswwds_11_ip_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] = @AV169Renretia_inventario_piezaswwds_11_ip_homologado1)");
			}
			else
			{
				GXv_int17[17] = 1;
			}
			// Greater-than form. There is no numeric block for operator 3, so choosing it for
			// IP_HOMOLOGADO adds nothing and sets all of entries 16 to 18.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_HOMOLOGADO") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 2 ) && ( AV169Renretia_inventario_piezaswwds_11_ip_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] > @AV169Renretia_inventario_piezaswwds_11_ip_homologado1)");
			}
			else
			{
				GXv_int17[18] = 1;
			}
			// Date fields use DateTime.MinValue as the empty marker in place of a blank string.
			// Operators 0, 1 and 2 give <, = and >. Operator 3 is a range split over two blocks.
			// Entries 19 to 23 belong to IP_FECHAULTIMACOMPRA.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMACOMPRA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] < @AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1)");
			}
			else
			{
				GXv_int17[19] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMACOMPRA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] = @AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1)");
			}
			else
			{
				GXv_int17[20] = 1;
			}
			// Strict greater-than uses entry 21. Operator 3 below is the only inclusive form among
			// the date operators.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMACOMPRA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] > @AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1)");
			}
			else
			{
				GXv_int17[21] = 1;
			}
			// Lower bound of the operator-3 range. It is an inclusive >= that reads the same
			// from-value, AV170, as operators 0 to 2.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMACOMPRA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] >= @AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1)");
			}
			else
			{
				GXv_int17[22] = 1;
			}
			// The upper bound reads a separate to-value, AV171, and checks it against MinValue on
			// its own, so either bound may be missing. Example: with the from-value set and the
			// to-value at MinValue, only the >= condition is added; entry 22 stays 0 and entry 23
			// becomes 1. With both set, both are added and the range includes both ends. If from
			// is later than to, both are still added and no row can satisfy them.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMACOMPRA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] <= @AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1)");
			}
			else
			{
				GXv_int17[23] = 1;
			}
			// IP_FECHAULTIMAVENTA repeats the five-block date pattern with entries 24 to 28. Its
			// from-value is AV172 and its to-value is AV173.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMAVENTA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] < @AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1)");
			}
			else
			{
				GXv_int17[24] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMAVENTA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] = @AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1)");
			}
			else
			{
				GXv_int17[25] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMAVENTA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] > @AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1)");
			}
			else
			{
				GXv_int17[26] = 1;
			}
			// Lower range bound for IP_FECHAULTIMAVENTA, entry 27.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMAVENTA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] >= @AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1)");
			}
			else
			{
				GXv_int17[27] = 1;
			}
			// Upper range bound for IP_FECHAULTIMAVENTA, entry 28. It is tested only against its
			// own MinValue marker.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_FECHAULTIMAVENTA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] <= @AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1)");
			}
			else
			{
				GXv_int17[28] = 1;
			}
			// IP_CARGAFECHA repeats the date pattern with entries 29 to 33. Its from-value is
			// AV174 and its to-value is AV175.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAFECHA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] < @AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1)");
			}
			else
			{
				GXv_int17[29] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAFECHA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] = @AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1)");
			}
			else
			{
				GXv_int17[30] = 1;
			}
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAFECHA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] > @AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1)");
			}
			else
			{
				GXv_int17[31] = 1;
			}
			// Lower range bound for IP_CARGAFECHA, entry 32.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAFECHA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] >= @AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1)");
			}
			else
			{
				GXv_int17[32] = 1;
			}
			// Upper range bound for IP_CARGAFECHA, entry 33.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAFECHA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] <= @AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1)");
			}
			else
			{
				GXv_int17[33] = 1;
			}
			// IP_CARGAHORA arrives as a string, so it gets the two-operator LIKE pattern rather
			// than date comparisons. Entries 34 and 35 close dynamic slot one.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAHORA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_piezaswwds_18_ip_cargahora1)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like @lV176Renretia_inventario_piezaswwds_18_ip_cargahora1)");
			}
			else
			{
				GXv_int17[34] = 1;
			}
			// Leading-wildcard form for IP_CARGAHORA, entry 35. This is the last block of slot
			// one.
			if ( StringUtil.StrCmp(AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1, "IP_CARGAHORA") == 0 && ( AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_inventario_piezaswwds_18_ip_cargahora1)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like '%' + @lV176Renretia_inventario_piezaswwds_18_ip_cargahora1)");
			}
			else
			{
				GXv_int17[35] = 1;
			}
			// Dynamic slot two adds a leading test of its enabled flag, AV177. When the flag is
			// false, every block from here through entry 71 takes its else branch, so entries 36
			// to 71 all become 1 whatever the selector, operator and values hold. When it is true,
			// slot two mirrors slot one field for field, offset by 36.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_inventario_piezaswwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV180Renretia_inventario_piezaswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int17[36] = 1;
			}
			// Operator-1 country form for slot two, entry 37.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_inventario_piezaswwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV180Renretia_inventario_piezaswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int17[37] = 1;
			}
			// In slot two as well, the code "CCSGRUPOID" maps onto [VELRANEXGrupoID]. Entries 38
			// and 39 use the value AV181.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_inventario_piezaswwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV181Renretia_inventario_piezaswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int17[38] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_inventario_piezaswwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV181Renretia_inventario_piezaswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int17[39] = 1;
			}
			// IP_CODIGODEALER in slot two uses entries 40 and 41.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CODIGODEALER") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_inventario_piezaswwds_24_ip_codigodealer2)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like @lV182Renretia_inventario_piezaswwds_24_ip_codigodealer2)");
			}
			else
			{
				GXv_int17[40] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CODIGODEALER") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_inventario_piezaswwds_24_ip_codigodealer2)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like '%' + @lV182Renretia_inventario_piezaswwds_24_ip_codigodealer2)");
			}
			else
			{
				GXv_int17[41] = 1;
			}
			// IP_CODIGOARTICULO in slot two uses entries 42 and 43.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CODIGOARTICULO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like @lV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2)");
			}
			else
			{
				GXv_int17[42] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CODIGOARTICULO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like '%' + @lV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2)");
			}
			else
			{
				GXv_int17[43] = 1;
			}
			// IP_NOMBREARTICULO in slot two uses entries 44 and 45.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_NOMBREARTICULO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like @lV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2)");
			}
			else
			{
				GXv_int17[44] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_NOMBREARTICULO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like '%' + @lV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2)");
			}
			else
			{
				GXv_int17[45] = 1;
			}
			// In slot two, "IP_NOMBRECCS" again targets [IP_NombreVELRANEX], using entries 46 and
			// 47.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_NOMBRECCS") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_piezaswwds_27_ip_nombreccs2)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like @lV185Renretia_inventario_piezaswwds_27_ip_nombreccs2)");
			}
			else
			{
				GXv_int17[46] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_NOMBRECCS") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_inventario_piezaswwds_27_ip_nombreccs2)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like '%' + @lV185Renretia_inventario_piezaswwds_27_ip_nombreccs2)");
			}
			else
			{
				GXv_int17[47] = 1;
			}
			// IP_CODIGOBODEGA in slot two uses entries 48 and 49.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CODIGOBODEGA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_inventario_piezaswwds_28_ip_codigobodega2)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like @lV186Renretia_inventario_piezaswwds_28_ip_codigobodega2)");
			}
			else
			{
				GXv_int17[48] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CODIGOBODEGA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_inventario_piezaswwds_28_ip_codigobodega2)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like '%' + @lV186Renretia_inventario_piezaswwds_28_ip_codigobodega2)");
			}
			else
			{
				GXv_int17[49] = 1;
			}
			// IP_NOMBREMARCA in slot two uses entries 50 and 51.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_NOMBREMARCA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_inventario_piezaswwds_29_ip_nombremarca2)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like @lV187Renretia_inventario_piezaswwds_29_ip_nombremarca2)");
			}
			else
			{
				GXv_int17[50] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_NOMBREMARCA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_inventario_piezaswwds_29_ip_nombremarca2)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like '%' + @lV187Renretia_inventario_piezaswwds_29_ip_nombremarca2)");
			}
			else
			{
				GXv_int17[51] = 1;
			}
			// The slot-two numeric filter keeps slot one's rules: 0 means no filter and only
			// operators 0 to 2 exist. It uses entries 52 to 54 and the value AV188.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_HOMOLOGADO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ( AV188Renretia_inventario_piezaswwds_30_ip_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] < @AV188Renretia_inventario_piezaswwds_30_ip_homologado2)");
			}
			else
			{
				GXv_int17[52] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_HOMOLOGADO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ( AV188Renretia_inventario_piezaswwds_30_ip_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] = @AV188Renretia_inventario_piezaswwds_30_ip_homologado2)");
			}
			else
			{
				GXv_int17[53] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_HOMOLOGADO") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 2 ) && ( AV188Renretia_inventario_piezaswwds_30_ip_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] > @AV188Renretia_inventario_piezaswwds_30_ip_homologado2)");
			}
			else
			{
				GXv_int17[54] = 1;
			}
			// IP_FECHAULTIMACOMPRA in slot two uses entries 55 to 59. If slot one also selected
			// this field, both sets of conditions reach sWhereString; nothing here merges or
			// deduplicates them.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] < @AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2)");
			}
			else
			{
				GXv_int17[55] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] = @AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2)");
			}
			else
			{
				GXv_int17[56] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] > @AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2)");
			}
			else
			{
				GXv_int17[57] = 1;
			}
			// Operator-3 lower bound for slot two, entry 58.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] >= @AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2)");
			}
			else
			{
				GXv_int17[58] = 1;
			}
			// Slot-two upper bound, read from AV190 and tested on its own; entry 59.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] <= @AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2)");
			}
			else
			{
				GXv_int17[59] = 1;
			}
			// IP_FECHAULTIMAVENTA in slot two uses entries 60 to 64, with AV191 as from-value and
			// AV192 as to-value.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] < @AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2)");
			}
			else
			{
				GXv_int17[60] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] = @AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2)");
			}
			else
			{
				GXv_int17[61] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] > @AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2)");
			}
			else
			{
				GXv_int17[62] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] >= @AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2)");
			}
			else
			{
				GXv_int17[63] = 1;
			}
			// Slot-two upper bound for IP_FECHAULTIMAVENTA, entry 64.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] <= @AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2)");
			}
			else
			{
				GXv_int17[64] = 1;
			}
			// IP_CARGAFECHA in slot two uses entries 65 to 69, with AV193 as from-value and AV194
			// as to-value.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAFECHA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] < @AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2)");
			}
			else
			{
				GXv_int17[65] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAFECHA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] = @AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2)");
			}
			else
			{
				GXv_int17[66] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAFECHA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] > @AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2)");
			}
			else
			{
				GXv_int17[67] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAFECHA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] >= @AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2)");
			}
			else
			{
				GXv_int17[68] = 1;
			}
			// Slot-two upper bound for IP_CARGAFECHA, entry 69.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAFECHA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] <= @AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2)");
			}
			else
			{
				GXv_int17[69] = 1;
			}
			// IP_CARGAHORA in slot two uses entries 70 and 71, the last two of the slot.
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAHORA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_piezaswwds_37_ip_cargahora2)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like @lV195Renretia_inventario_piezaswwds_37_ip_cargahora2)");
			}
			else
			{
				GXv_int17[70] = 1;
			}
			if ( AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2, "IP_CARGAHORA") == 0 ) && ( AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_inventario_piezaswwds_37_ip_cargahora2)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like '%' + @lV195Renretia_inventario_piezaswwds_37_ip_cargahora2)");
			}
			else
			{
				GXv_int17[71] = 1;
			}
			// Slot three tests only its own enabled flag, AV196; the slot-two flag is never
			// consulted. Slot three can therefore take effect while slot two is disabled. It uses
			// entries 72 to 107, which is slot one's layout offset by 72.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_inventario_piezaswwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV199Renretia_inventario_piezaswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int17[72] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_inventario_piezaswwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV199Renretia_inventario_piezaswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int17[73] = 1;
			}
			// In slot three as well, the code "CCSGRUPOID" maps onto [VELRANEXGrupoID]; entries 74
			// and 75.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_inventario_piezaswwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV200Renretia_inventario_piezaswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int17[74] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_inventario_piezaswwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV200Renretia_inventario_piezaswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int17[75] = 1;
			}
			// IP_CODIGODEALER in slot three uses entries 76 and 77.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CODIGODEALER") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_inventario_piezaswwds_43_ip_codigodealer3)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like @lV201Renretia_inventario_piezaswwds_43_ip_codigodealer3)");
			}
			else
			{
				GXv_int17[76] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CODIGODEALER") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_inventario_piezaswwds_43_ip_codigodealer3)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like '%' + @lV201Renretia_inventario_piezaswwds_43_ip_codigodealer3)");
			}
			else
			{
				GXv_int17[77] = 1;
			}
			// IP_CODIGOARTICULO in slot three uses entries 78 and 79.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CODIGOARTICULO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like @lV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3)");
			}
			else
			{
				GXv_int17[78] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CODIGOARTICULO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like '%' + @lV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3)");
			}
			else
			{
				GXv_int17[79] = 1;
			}
			// IP_NOMBREARTICULO in slot three uses entries 80 and 81.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_NOMBREARTICULO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like @lV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3)");
			}
			else
			{
				GXv_int17[80] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_NOMBREARTICULO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like '%' + @lV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3)");
			}
			else
			{
				GXv_int17[81] = 1;
			}
			// In slot three, "IP_NOMBRECCS" targets [IP_NombreVELRANEX], using entries 82 and 83.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_NOMBRECCS") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_inventario_piezaswwds_46_ip_nombreccs3)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like @lV204Renretia_inventario_piezaswwds_46_ip_nombreccs3)");
			}
			else
			{
				GXv_int17[82] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_NOMBRECCS") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_inventario_piezaswwds_46_ip_nombreccs3)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like '%' + @lV204Renretia_inventario_piezaswwds_46_ip_nombreccs3)");
			}
			else
			{
				GXv_int17[83] = 1;
			}
			// IP_CODIGOBODEGA in slot three uses entries 84 and 85.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CODIGOBODEGA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_inventario_piezaswwds_47_ip_codigobodega3)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like @lV205Renretia_inventario_piezaswwds_47_ip_codigobodega3)");
			}
			else
			{
				GXv_int17[84] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CODIGOBODEGA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_inventario_piezaswwds_47_ip_codigobodega3)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like '%' + @lV205Renretia_inventario_piezaswwds_47_ip_codigobodega3)");
			}
			else
			{
				GXv_int17[85] = 1;
			}
			// IP_NOMBREMARCA in slot three uses entries 86 and 87.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_NOMBREMARCA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_piezaswwds_48_ip_nombremarca3)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like @lV206Renretia_inventario_piezaswwds_48_ip_nombremarca3)");
			}
			else
			{
				GXv_int17[86] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_NOMBREMARCA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_inventario_piezaswwds_48_ip_nombremarca3)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like '%' + @lV206Renretia_inventario_piezaswwds_48_ip_nombremarca3)");
			}
			else
			{
				GXv_int17[87] = 1;
			}
			// The slot-three numeric filter uses entries 88 to 90 and the value AV207. A value of
			// 0 again means no filter.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_HOMOLOGADO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ( AV207Renretia_inventario_piezaswwds_49_ip_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] < @AV207Renretia_inventario_piezaswwds_49_ip_homologado3)");
			}
			else
			{
				GXv_int17[88] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_HOMOLOGADO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ( AV207Renretia_inventario_piezaswwds_49_ip_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] = @AV207Renretia_inventario_piezaswwds_49_ip_homologado3)");
			}
			else
			{
				GXv_int17[89] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_HOMOLOGADO") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 2 ) && ( AV207Renretia_inventario_piezaswwds_49_ip_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([IP_Homologado] > @AV207Renretia_inventario_piezaswwds_49_ip_homologado3)");
			}
			else
			{
				GXv_int17[90] = 1;
			}
			// IP_FECHAULTIMACOMPRA in slot three uses entries 91 to 95, with AV208 as from-value
			// and AV209 as to-value.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] < @AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3)");
			}
			else
			{
				GXv_int17[91] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] = @AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3)");
			}
			else
			{
				GXv_int17[92] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] > @AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3)");
			}
			else
			{
				GXv_int17[93] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] >= @AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3)");
			}
			else
			{
				GXv_int17[94] = 1;
			}
			// Slot-three upper bound for IP_FECHAULTIMACOMPRA, entry 95.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMACOMPRA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] <= @AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3)");
			}
			else
			{
				GXv_int17[95] = 1;
			}
			// IP_FECHAULTIMAVENTA in slot three uses entries 96 to 100, with AV210 as from-value
			// and AV211 as to-value.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] < @AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3)");
			}
			else
			{
				GXv_int17[96] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] = @AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3)");
			}
			else
			{
				GXv_int17[97] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] > @AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3)");
			}
			else
			{
				GXv_int17[98] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] >= @AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3)");
			}
			else
			{
				GXv_int17[99] = 1;
			}
			// Slot-three upper bound for IP_FECHAULTIMAVENTA, entry 100.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_FECHAULTIMAVENTA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] <= @AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3)");
			}
			else
			{
				GXv_int17[100] = 1;
			}
			// IP_CARGAFECHA in slot three uses entries 101 to 105, with AV212 as from-value and
			// AV213 as to-value.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAFECHA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] < @AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3)");
			}
			else
			{
				GXv_int17[101] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAFECHA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] = @AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3)");
			}
			else
			{
				GXv_int17[102] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAFECHA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] > @AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3)");
			}
			else
			{
				GXv_int17[103] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAFECHA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] >= @AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3)");
			}
			else
			{
				GXv_int17[104] = 1;
			}
			// Slot-three upper bound for IP_CARGAFECHA, entry 105.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAFECHA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] <= @AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3)");
			}
			else
			{
				GXv_int17[105] = 1;
			}
			// IP_CARGAHORA in slot three uses entries 106 and 107, which end the dynamic filters.
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAHORA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_piezaswwds_56_ip_cargahora3)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like @lV214Renretia_inventario_piezaswwds_56_ip_cargahora3)");
			}
			else
			{
				GXv_int17[106] = 1;
			}
			if ( AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3, "IP_CARGAHORA") == 0 ) && ( AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_inventario_piezaswwds_56_ip_cargahora3)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like '%' + @lV214Renretia_inventario_piezaswwds_56_ip_cargahora3)");
			}
			else
			{
				GXv_int17[107] = 1;
			}
			// The column filters start at entry 108 and have no selector, operator or enabled
			// flag. Each text column has a free-text value and a _sel value, and the LIKE on the
			// free text applies only when _sel is blank. A selection therefore always overrides
			// typed text. Example: with _sel "X" and text "Y", only the equality below is added;
			// entry 108 becomes 1 and entry 109 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_inventario_piezaswwds_57_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV215Renretia_inventario_piezaswwds_57_tftbcountry)");
			}
			else
			{
				GXv_int17[108] = 1;
			}
			// The equality uses the AV parameter directly, with no wildcard. Blankness is judged
			// by the same RTrim test, so a _sel made only of spaces falls back to the LIKE above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int17[109] = 1;
			}
			// The [VELRANEXGrupoID] column filter uses entries 110 and 111, with the same
			// selection-over-text rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_inventario_piezaswwds_59_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_inventario_piezaswwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int17[110] = 1;
			}
			// An exact match on the selected group value, entry 111.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int17[111] = 1;
			}
			// The [IP_CodigoDealer] column filter uses entries 112 and 113.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_inventario_piezaswwds_61_tfip_codigodealer)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] like @lV219Renretia_inventario_piezaswwds_61_tfip_codigodealer)");
			}
			else
			{
				GXv_int17[112] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([IP_CodigoDealer] = @AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel)");
			}
			else
			{
				GXv_int17[113] = 1;
			}
			// The [IP_CodigoArticulo] column filter uses entries 114 and 115.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] like @lV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo)");
			}
			else
			{
				GXv_int17[114] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel)) )
			{
				AddWhere(sWhereString, "([IP_CodigoArticulo] = @AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel)");
			}
			else
			{
				GXv_int17[115] = 1;
			}
			// The [IP_NombreArticulo] column filter uses entries 116 and 117.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] like @lV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo)");
			}
			else
			{
				GXv_int17[116] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel)) )
			{
				AddWhere(sWhereString, "([IP_NombreArticulo] = @AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel)");
			}
			else
			{
				GXv_int17[117] = 1;
			}
			// Values named nombreccs filter the [IP_NombreVELRANEX] column, using entries 118 and
			// 119.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_inventario_piezaswwds_67_tfip_nombreccs)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] like @lV225Renretia_inventario_piezaswwds_67_tfip_nombreccs)");
			}
			else
			{
				GXv_int17[118] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel)) )
			{
				AddWhere(sWhereString, "([IP_NombreVELRANEX] = @AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel)");
			}
			else
			{
				GXv_int17[119] = 1;
			}
			// The [IP_CodigoBodega] column filter uses entries 120 and 121.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_inventario_piezaswwds_69_tfip_codigobodega)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] like @lV227Renretia_inventario_piezaswwds_69_tfip_codigobodega)");
			}
			else
			{
				GXv_int17[120] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel)) )
			{
				AddWhere(sWhereString, "([IP_CodigoBodega] = @AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel)");
			}
			else
			{
				GXv_int17[121] = 1;
			}
			// The [IP_NombreMarca] column filter uses entries 122 and 123, the last text pair
			// before the numeric range.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_inventario_piezaswwds_71_tfip_nombremarca)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] like @lV229Renretia_inventario_piezaswwds_71_tfip_nombremarca)");
			}
			else
			{
				GXv_int17[122] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel)) )
			{
				AddWhere(sWhereString, "([IP_NombreMarca] = @AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel)");
			}
			else
			{
				GXv_int17[123] = 1;
			}
			// The numeric column filter is a from/to range with inclusive bounds, unlike the
			// strict < and > of the dynamic slots. Each bound is skipped when it is 0. Example:
			// from 1 and to 0 adds only >= 1; entry 124 stays 0 and entry 125 becomes 1.
			if ( ! (0==AV231Renretia_inventario_piezaswwds_73_tfip_homologado) )
			{
				AddWhere(sWhereString, "([IP_Homologado] >= @AV231Renretia_inventario_piezaswwds_73_tfip_homologado)");
			}
			else
			{
				GXv_int17[124] = 1;
			}
			// The upper bound is independent of the lower one. From 3 with to 1 adds both
			// conditions, and no row can satisfy them.
			if ( ! (0==AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to) )
			{
				AddWhere(sWhereString, "([IP_Homologado] <= @AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to)");
			}
			else
			{
				GXv_int17[125] = 1;
			}
			// Each of the three date columns gets an inclusive from bound and to bound, each
			// skipped when it equals MinValue. Entries 126 to 131 go in from/to pairs per column.
			if ( ! (DateTime.MinValue==AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] >= @AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra)");
			}
			else
			{
				GXv_int17[126] = 1;
			}
			// Upper bound for [IP_FechaUltimaCompra], entry 127.
			if ( ! (DateTime.MinValue==AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaCompra] <= @AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to)");
			}
			else
			{
				GXv_int17[127] = 1;
			}
			// [IP_FechaUltimaVenta] range, entries 128 and 129.
			if ( ! (DateTime.MinValue==AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] >= @AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa)");
			}
			else
			{
				GXv_int17[128] = 1;
			}
			if ( ! (DateTime.MinValue==AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to) )
			{
				AddWhere(sWhereString, "([IP_FechaUltimaVenta] <= @AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to)");
			}
			else
			{
				GXv_int17[129] = 1;
			}
			// [IP_CargaFecha] range, entries 130 and 131.
			if ( ! (DateTime.MinValue==AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] >= @AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha)");
			}
			else
			{
				GXv_int17[130] = 1;
			}
			if ( ! (DateTime.MinValue==AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to) )
			{
				AddWhere(sWhereString, "([IP_CargaFecha] <= @AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to)");
			}
			else
			{
				GXv_int17[131] = 1;
			}
			// The [IP_CargaHora] column filter follows the text rule, with _sel overriding the
			// typed value. It uses entries 132 and 133, the highest entries set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_inventario_piezaswwds_81_tfip_cargahora)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] like @lV239Renretia_inventario_piezaswwds_81_tfip_cargahora)");
			}
			else
			{
				GXv_int17[132] = 1;
			}
			// An exact match on the selected load-time string, entry 133.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([IP_CargaHora] = @AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel)");
			}
			else
			{
				GXv_int17[133] = 1;
			}
			// Sort codes 1 to 13 each pick one column, ascending or descending. Code 1 sorts by
			// the VELRANEX name, not by country. Any other code, including 0, falls through to the
			// default compound order.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// Each branch appends to the still-empty sOrderString, so exactly one ORDER BY
				// results. The direction flag only decides whether DESC is added. Rows that tie on
				// the single chosen column get no second sort key.
				sOrderString = sOrderString + " ORDER BY [IP_NombreVELRANEX]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_NombreVELRANEX] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CodigoDealer]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CodigoDealer] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CodigoArticulo]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CodigoArticulo] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_NombreArticulo]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_NombreArticulo] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CodigoBodega]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CodigoBodega] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_NombreMarca]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_NombreMarca] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_Homologado]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_Homologado] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_FechaUltimaCompra]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_FechaUltimaCompra] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_FechaUltimaVenta]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_FechaUltimaVenta] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CargaFecha]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CargaHora]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString = sOrderString + " ORDER BY [IP_CargaHora] DESC";
			}
			else
			{
				// The fallback sorts by four columns. T-SQL accepts OFFSET/FETCH only after an
				// ORDER BY, so this unconditional branch keeps the paged query valid for any sort
				// code outside 1 to 13.
				sOrderString = sOrderString + " ORDER BY [tbCountry], [VELRANEXGrupoID], [IP_CodigoDealer], [IP_CodigoArticulo]";
			}
			// The parts join in this order: SELECT, column list and FROM, conditions, ORDER BY,
			// paging. OFFSET skips @GXPagingFrom2 rows. FETCH NEXT takes @GXPagingTo2 rows when
			// that is above 0, and otherwise 1e9 cast to an integer, which returns up to a billion
			// rows. @GXPagingTo2 is a row count, not an end position. Example: From 40 and To 20
			// returns rows 41 to 60 in the chosen order; From 0 and To 0 returns every matching
			// row.
			scmdbuf = "SELECT "+scmdbuf + sWhereString.ToString() + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Position 0 receives the finished SQL text.
			GXv_Object18[0] = scmdbuf;
			// Position 1 receives the marks array. Both leave in one object, so the marks always
			// describe this exact SQL string.
			GXv_Object18[1] = GXv_int17;
			// A fresh array is built on each call, so two calls never share buffers or marks.
			return GXv_Object18 ;
		}

	}

}
