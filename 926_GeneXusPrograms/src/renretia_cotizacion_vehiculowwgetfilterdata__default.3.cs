/*
 * Builds the text of one parameterised SELECT over RENRETIA_COTIZACION_VEHICULO, plus a table of
 * flags that records which optional conditions were left out of it. The single method,
 * conditional_P009B5, walks a fixed sequence of 160 candidate conditions: 42 for each of three
 * selectable filter slots, then 34 for per-column filters. For each candidate it either hands a
 * clause to AddWhere or sets that candidate's flag to 1. Nothing is kept between calls, because
 * the StringBuilder and the flag array are locals returned together in a two-element object array.
 * The clauses only name SQL parameters; no value is bound anywhere in this method.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT for the filter-data list of RENRETIA_COTIZACION_VEHICULO and returns two
		/// things: the SQL text and a flag array with one entry per optional condition. Three
		/// dynamic filter slots are read, each a selector, an operator and a value, and after them
		/// one column filter per field. A condition is added only when its selector matches, its
		/// operator matches and its value is set. The A-prefixed column parameters are not read
		/// anywhere in this body.
		/// </summary>
		protected Object[] conditional_P009B5( IGxContext context ,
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
			// Collects the WHERE part apart from the fixed SELECT head, so the head can stay a
			// literal while conditions are added one at a time through AddWhere, which comes from
			// the DataStoreHelperBase base class. The builder starts empty and stays empty when no
			// block below fires. In that case the finished statement carries no filter at all and
			// returns every row of the table in OV_CodigoMarca order.
			StringBuilder sWhereString = new StringBuilder();
			// Holds the fixed head first and later the whole statement. It is grown by plain
			// string concatenation, so the appended WHERE text and ORDER BY clause land in exactly
			// the order they are written near the end of the method.
			string sSelectString;
			// Holds one short for each candidate condition, in the exact order the blocks below
			// run: 0 to 41 for filter slot one, 42 to 83 for slot two, 84 to 125 for slot three
			// and 126 to 159 for the column filters. C# zero-fills a new array, so an entry left
			// at 0 means its clause went into the text, and only skipped candidates are set to 1.
			// Adding, removing or reordering a block shifts every later index, so the numbering
			// must stay in step with whatever reads this array.
			short[] GXv_int3 = new short[160];
			// Two-element result. Element 0 receives the finished SQL string and element 1
			// receives the flag array, in that order. Because the elements are typed as Object, a
			// caller has to cast them back to string and short[] to use them.
			Object[] GXv_Object4 = new Object[2];
			// The column list is the same for every call: seventeen columns, starting with
			// OV_CodigoMarca, which is also the sort column added at the end. No WHERE keyword
			// appears in this literal. Whatever AddWhere has built is appended directly after the
			// table name, so that text has to supply its own keyword.
			sSelectString = "SELECT [OV_CodigoMarca], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
			// Slot one, selector TBCOUNTRY, operator 0: the value is compared with a plain LIKE,
			// so any wildcards have to be inside the bound value itself. Slot one has no enabled
			// flag, unlike slots two and three, so it applies whenever the selector, operator and
			// value tests pass. StringUtil.RTrim runs before the emptiness test, so a value made
			// only of trailing spaces, such as "   ", counts as unset and the block falls to its
			// else branch.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1))) ) )
			{
				// The placeholder carries an lV prefix, while the variable tested above carries
				// AV. This method only writes the placeholder name into the text and binds
				// nothing, so the value for @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1
				// must be supplied under exactly that name when the statement runs.
				AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Marks candidate 0 as absent. Every else branch in this method follows the same
				// rule: it runs when any one of the tests fails, including a selector that names
				// another field. With selector1 set to "OV_VIN", for example, entries 0 and 1 are
				// both set to 1 even though a country value may be present.
				GXv_int3[0] = 1;
			}
			// Operator 1 puts a literal % wildcard in front of the parameter inside SQL, so the
			// column may hold any text before the value. With the value "AB", a row holding "XAB"
			// passes this clause but fails operator 0's plain LIKE, unless the bound value carries
			// wildcards of its own. Operators 0 and 1 exclude each other, so at most one of flags
			// 0 and 1 can stay 0.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1))) ) )
			{
				// The concatenation '%' + @parameter is evaluated by the database, so the wildcard
				// is never part of the value passed in. Only the parameter name appears here,
				// never the user text, which keeps the filter value out of the SQL string itself.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// Selector CCSGRUPOID filters the VELRANEXGrupoID column, not a column spelled like
			// the selector. It follows the same two-operator LIKE pattern as TBCOUNTRY, and its
			// outcome is recorded in flags 2 and 3.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// Selector OV_CODIGODEALER gives the same LIKE pair on OV_CodigoDealer, with flags 4
			// and 5. Selector1 can equal only one of the strings tested in this slot, so for any
			// single call only one field's group of blocks in slot one can add clauses.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			// OV_CODIGOCOTIZACION is a long, so it uses comparisons instead of LIKE: operator 0
			// gives <, operator 1 gives = and operator 2 gives >, recorded in flags 6, 7 and 8.
			// Zero stands for unset, so a filter for code 0 can never be built. With operator 1
			// and value 1500, only flag 7 stays 0 and an equality clause is added. An operator of
			// 3 or more matches none of the three blocks, so no clause for this field is added.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				// Unlike the LIKE clauses, the placeholder here keeps the AV name of the variable
				// just tested. The same value is referenced by whichever of the three comparison
				// clauses fires, because all three share this one name.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			// Selector OV_CODIGOMARCA filters OV_CodigoMarca with the LIKE pair, recorded in flags
			// 9 and 10. It is the same column the ORDER BY sorts on, but the sort is appended
			// whether or not this filter fires.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// Selector OV_CODIGOMODELO gives the LIKE pair on OV_CodigoModelo, recorded in flags
			// 11 and 12. The value is checked after RTrim, just like every other string filter in
			// this method.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			// Selector OV_CODIGOCOLOR gives the LIKE pair on OV_CodigoColor, recorded in flags 13
			// and 14. If the operator is 2 or 3, which only have meaning for numeric and date
			// fields, neither block matches, both flags become 1 and no clause is added.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			// Selector OV_VERSION gives the LIKE pair on OV_Version, recorded in flags 15 and 16.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			// Selector OV_NOMBREEMPRESA gives the LIKE pair on OV_NombreEmpresa, recorded in flags
			// 17 and 18.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int3[18] = 1;
			}
			// Selector OV_NOMBRECCS filters the OV_NombreVELRANEX column, another case where the
			// selector string and the column name differ. Its outcome is recorded in flags 19 and
			// 20.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int3[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int3[20] = 1;
			}
			// Selector OV_VIN gives the LIKE pair on OV_VIN, recorded in flags 21 and 22.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int3[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int3[22] = 1;
			}
			// Selector OV_RUTCLIENTE gives the LIKE pair on OV_RutCliente, recorded in flags 23
			// and 24. The comparison is on text, so any formatting inside the stored value has to
			// be matched by the pattern that is bound.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int3[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int3[24] = 1;
			}
			// Selector OV_AUTORIZACIONTDP gives the LIKE pair on OV_AutorizacionTDP, recorded in
			// flags 25 and 26. It is the last plain string field before the numeric and date
			// groups of slot one.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int3[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int3[26] = 1;
			}
			// OV_HOMOLOGADO is a short and uses the same three comparisons as the quotation code:
			// operator 0 gives <, 1 gives = and 2 gives >, recorded in flags 27 to 29. Zero again
			// means unset, so "equals 0" cannot be requested here. With value 1 and operator 0,
			// the clause OV_Homologado < 1 is added and flags 28 and 29 become 1.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int3[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int3[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int3[29] = 1;
			}
			// OV_FECHAVENTA is a DateTime, and DateTime.MinValue stands for unset. Operators 0 to
			// 2 give <, = and >, recorded in flags 30 to 32. The = clause compares the full
			// DateTime value, so its effect depends on whether the stored column and the bound
			// value carry a time part.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int3[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int3[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int3[32] = 1;
			}
			// Operator 3 is a range split across two blocks. This block tests the from value and
			// adds >=, and the next block tests the separate _to value and adds <=. Each side is
			// checked on its own, so with from set and to left at MinValue only the lower bound
			// applies: flag 33 is 0 and flag 34 is 1. Both bounds are inclusive.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int3[33] = 1;
			}
			// Only the _to variable is tested here, so with operator 3, from unset and to set,
			// only the upper bound is added: flag 33 is 1 and flag 34 is 0. If both dates are
			// MinValue, operator 3 adds nothing for this field.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GXv_int3[34] = 1;
			}
			// OV_CARGAFECHA repeats the five-block date layout of OV_FECHAVENTA against its own
			// column and variables: <, =, > and the inclusive two-sided range for operator 3,
			// recorded in flags 35 to 39.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int3[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int3[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int3[37] = 1;
			}
			// This is the lower half of the OV_CARGAFECHA range, recorded in flag 38. Both halves
			// use operator 3, so for one call the lower and upper bounds either both have a chance
			// to apply or neither does, depending only on which dates are set.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int3[38] = 1;
			}
			// This is the upper bound for OV_CARGAFECHA, recorded in flag 39. With from at
			// MinValue and to set, only this <= clause is added. If to comes before from, both
			// clauses are still added and no row can satisfy them together.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GXv_int3[39] = 1;
			}
			// OV_CARGAHORA is passed as a string and filtered with the LIKE pair, recorded in
			// flags 40 and 41, unlike the two date fields before it, which use comparisons. This
			// is the last candidate of slot one.
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int3[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int3[41] = 1;
			}
			// Slot two starts at index 42. enabled2 is tested first, and when it is false the &&
			// short-circuits, so entries 42 to 83 are all set to 1 whatever selector2 and the
			// values hold. The layout mirrors slot one field by field, so each index equals the
			// slot-one index plus 42. For example, OV_VIN with operator 1 is 22 in slot one and 64
			// here.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2))) ) )
			{
				// Slot two uses its own variables and placeholders, numbered with a 2 suffix. If
				// slot one and slot two pick the same field, both clauses are added and each
				// refers to its own parameter, so the two conditions apply together.
				AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int3[42] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int3[43] = 1;
			}
			// Slot two CCSGRUPOID targets VELRANEXGrupoID, recorded in flags 44 and 45. The
			// mapping from selector to column is the same as in slot one.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[44] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[45] = 1;
			}
			// Slot two OV_CODIGODEALER, recorded in flags 46 and 47.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int3[46] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int3[47] = 1;
			}
			// Slot two quotation-code comparisons: <, = and > for operators 0, 1 and 2, recorded
			// in flags 48 to 50. Zero is unset, and operators 3 and above add nothing.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int3[48] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int3[49] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int3[50] = 1;
			}
			// Slot two brand filter on OV_CodigoMarca, recorded in flags 51 and 52.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int3[51] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int3[52] = 1;
			}
			// Slot two model filter on OV_CodigoModelo, recorded in flags 53 and 54.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int3[53] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int3[54] = 1;
			}
			// Slot two colour-code filter on OV_CodigoColor, recorded in flags 55 and 56.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int3[55] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int3[56] = 1;
			}
			// Slot two OV_VERSION, recorded in flags 57 and 58, followed by OV_NOMBREEMPRESA in
			// flags 59 and 60.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int3[57] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int3[58] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int3[59] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int3[60] = 1;
			}
			// Slot two OV_NOMBRECCS again targets the OV_NombreVELRANEX column, recorded in flags
			// 61 and 62.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int3[61] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int3[62] = 1;
			}
			// Slot two VIN filter on OV_VIN, recorded in flags 63 and 64.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int3[63] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int3[64] = 1;
			}
			// Slot two OV_RUTCLIENTE, recorded in flags 65 and 66, then OV_AUTORIZACIONTDP in
			// flags 67 and 68.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int3[65] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int3[66] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int3[67] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int3[68] = 1;
			}
			// Slot two OV_HOMOLOGADO comparisons: <, = and > for operators 0 to 2, recorded in
			// flags 69 to 71. A zero value leaves all three flags at 1.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int3[69] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int3[70] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int3[71] = 1;
			}
			// Slot two OV_FECHAVENTA uses the five-block date layout, recorded in flags 72 to 76,
			// with MinValue meaning unset.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int3[72] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int3[73] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int3[74] = 1;
			}
			// In slot two, operator 3 on OV_FECHAVENTA adds >= from this block (flag 75) and <=
			// from the next (flag 76), each only when its own date is set.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int3[75] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GXv_int3[76] = 1;
			}
			// Slot two OV_CARGAFECHA, recorded in flags 77 to 81, in the same order as slot one's
			// 35 to 39.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int3[77] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int3[78] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int3[79] = 1;
			}
			// This is the lower bound of the slot-two OV_CARGAFECHA range, recorded in flag 80.
			// Together with a slot-one range on the same column, up to four bounds can apply at
			// once, and the effective window is their intersection.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int3[80] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GXv_int3[81] = 1;
			}
			// Slot two OV_CARGAHORA uses the LIKE pair, recorded in flags 82 and 83. These are the
			// last entries of slot two.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int3[82] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int3[83] = 1;
			}
			// Slot three starts at index 84, and each index equals the slot-one index plus 84.
			// enabled3 is checked independently, and nothing here requires enabled2 to be true, so
			// slot three can add clauses while slot two is switched off. When enabled3 is false,
			// entries 84 to 125 are all 1.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int3[84] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int3[85] = 1;
			}
			// Slot three CCSGRUPOID maps to VELRANEXGrupoID, recorded in flags 86 and 87.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[86] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[87] = 1;
			}
			// Slot three dealer code, recorded in flags 88 and 89.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int3[88] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int3[89] = 1;
			}
			// Slot three quotation-code comparisons, recorded in flags 90 to 92. As in the other
			// slots, the value 0 is treated as not given, and operator values outside 0 to 2 add
			// nothing.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int3[90] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int3[91] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int3[92] = 1;
			}
			// Slot three brand filter, recorded in flags 93 and 94.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int3[93] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int3[94] = 1;
			}
			// Slot three model filter, recorded in flags 95 and 96.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int3[95] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int3[96] = 1;
			}
			// Slot three colour filter, recorded in flags 97 and 98.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int3[97] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int3[98] = 1;
			}
			// Slot three OV_VERSION, recorded in flags 99 and 100.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int3[99] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int3[100] = 1;
			}
			// Slot three OV_NOMBREEMPRESA, recorded in flags 101 and 102.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int3[101] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int3[102] = 1;
			}
			// Slot three OV_NOMBRECCS on the OV_NombreVELRANEX column, recorded in flags 103 and
			// 104.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int3[103] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int3[104] = 1;
			}
			// Slot three OV_VIN, recorded in flags 105 and 106.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int3[105] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int3[106] = 1;
			}
			// Slot three OV_RUTCLIENTE, recorded in flags 107 and 108.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int3[107] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int3[108] = 1;
			}
			// Slot three OV_AUTORIZACIONTDP, recorded in flags 109 and 110.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int3[109] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int3[110] = 1;
			}
			// Slot three OV_HOMOLOGADO comparisons, recorded in flags 111 to 113, with 0 meaning
			// unset.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int3[111] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int3[112] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int3[113] = 1;
			}
			// Slot three OV_FECHAVENTA, recorded in flags 114 to 118. Operators 0 to 2 give single
			// comparisons, and operator 3 gives the two inclusive bounds at 117 and 118.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int3[114] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int3[115] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int3[116] = 1;
			}
			// This is the lower range bound for slot three, recorded in flag 117. As in the other
			// slots, a from date without a to date leaves the range open above.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int3[117] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GXv_int3[118] = 1;
			}
			// Slot three OV_CARGAFECHA, recorded in flags 119 to 123, with the range halves at 122
			// and 123.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int3[119] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int3[120] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int3[121] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int3[122] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GXv_int3[123] = 1;
			}
			// Slot three OV_CARGAHORA uses the LIKE pair, recorded in flags 124 and 125. This
			// closes the 126 entries used by the three dynamic slots.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int3[124] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int3[125] = 1;
			}
			// Column filters start at index 126. They have no selector, operator or enabled flag,
			// and each string field has a free-text value and a _sel value. The free-text LIKE is
			// added only when _sel is blank, so _sel takes precedence. With text "AB" and a blank
			// _sel, flag 126 is 0 and 127 is 1. With _sel set, only the equality clause at 127 is
			// added, whatever the text holds.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)) ) )
			{
				// These column filters are added on top of any slot clauses, so a slot-one
				// TBCOUNTRY condition and this column filter can both constrain tbCountry in the
				// same statement.
				AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				GXv_int3[126] = 1;
			}
			// The equality clause compares _sel with =, so wildcard characters inside it are
			// compared literally rather than as patterns. Only trailing spaces are trimmed for the
			// emptiness test, so a _sel of only spaces counts as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[127] = 1;
			}
			// The same precedence between _sel and free text applies to VELRANEXGrupoID, recorded
			// in flags 128 and 129. As with TBCOUNTRY, the argument list passes each _sel value
			// before its free-text partner.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GXv_int3[128] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int3[129] = 1;
			}
			// The dealer-code column filter, recorded in flags 130 and 131. Both flags are 1 when
			// both values are blank, and the flags can never both be 0, because the LIKE needs
			// _sel to be blank while the equality needs it to be set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GXv_int3[130] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GXv_int3[131] = 1;
			}
			// The quotation-code column filter is a range whose two sides are independent, with 0
			// meaning open. From 100 and to 0 gives only >= 100, so flag 132 is 0 and 133 is 1.
			// Both bounds are inclusive. If from exceeds to, for example 500 and 100, both clauses
			// are still added and no row matches.
			if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GXv_int3[132] = 1;
			}
			// The upper bound uses the separate _to variable. With from 0 and to 200, only <= 200
			// is added, so flag 132 is 1 and 133 is 0.
			if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GXv_int3[133] = 1;
			}
			// The brand column filter uses the _sel-over-text rule, recorded in flags 134 and 135.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GXv_int3[134] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GXv_int3[135] = 1;
			}
			// The model column filter, recorded in flags 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GXv_int3[136] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GXv_int3[137] = 1;
			}
			// The colour column filter, recorded in flags 138 and 139.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GXv_int3[138] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GXv_int3[139] = 1;
			}
			// The version column filter, recorded in flags 140 and 141.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version)) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GXv_int3[140] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GXv_int3[141] = 1;
			}
			// The company-name column filter, recorded in flags 142 and 143.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GXv_int3[142] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GXv_int3[143] = 1;
			}
			// This column filter on OV_NombreVELRANEX, recorded in flags 144 and 145, is fed by
			// the variables with nombreccs in their names.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GXv_int3[144] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GXv_int3[145] = 1;
			}
			// The VIN column filter, recorded in flags 146 and 147.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GXv_int3[146] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GXv_int3[147] = 1;
			}
			// The RutCliente column filter, recorded in flags 148 and 149.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GXv_int3[148] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GXv_int3[149] = 1;
			}
			// The AutorizacionTDP column filter, recorded in flags 150 and 151. It is the last
			// string pair before the numeric and date ranges.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GXv_int3[150] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int3[151] = 1;
			}
			// The OV_Homologado range has inclusive bounds with 0 meaning open, recorded in flags
			// 152 and 153. Because 0 is the open marker, a range that starts or ends exactly at 0
			// cannot be stated. A lower bound of 0 simply leaves the range open.
			if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GXv_int3[152] = 1;
			}
			if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GXv_int3[153] = 1;
			}
			// The OV_FechaVenta range, recorded in flags 154 and 155, uses DateTime.MinValue as
			// the open marker for either end. Each end is added independently of the other.
			if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GXv_int3[154] = 1;
			}
			if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GXv_int3[155] = 1;
			}
			// The OV_CargaFecha range, recorded in flags 156 and 157, with the same independent
			// inclusive ends as the sale-date range.
			if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GXv_int3[156] = 1;
			}
			if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GXv_int3[157] = 1;
			}
			// OV_CargaHora is a string, so instead of a range it gets the _sel-over-text pair,
			// recorded in flags 158 and 159. These are the last candidates, and index 159 is the
			// final slot of the 160-entry array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GXv_int3[158] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				GXv_int3[159] = 1;
			}
			// The text built by AddWhere goes straight after the table name, with no keyword added
			// here. When no clause was added, the builder is empty and the statement stays an
			// unfiltered SELECT.
			sSelectString += sWhereString;
			// The sort is appended after the filters so that it follows any WHERE text. Every call
			// sorts on OV_CodigoMarca, whatever filters are active.
			sSelectString += " ORDER BY [OV_CodigoMarca]";
			// Element 0 holds the complete statement text, including every placeholder name that
			// the active clauses introduced.
			GXv_Object4[0] = sSelectString;
			// Element 1 is the flag array itself, not a copy. Its entries line up index for index
			// with the 160 candidate blocks above.
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

	}

}
