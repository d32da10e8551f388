/*
 * Builds the SQL text of a filtered SELECT over the JsonSparePartsSales table, together with an
 * array of flags that records which optional conditions made it into the query. Three dynamic
 * filter rows are tested in turn. Each row has a selector naming a column, an operator code and
 * one value per column. The per-column filters follow, each offering a like pattern, an exact
 * selected value or from/to bounds. Each test either hands a fixed condition string with a named
 * placeholder to AddWhere or marks its own slot in the flag array. No filter value is ever written
 * into the SQL text itself.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonsparepartssaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// Returns a two-element object array: the finished SQL string and a short array of 122
		/// flags. Parameters come in groups: dynamic filter row 1 (selector, operator, one value
		/// per column); rows 2 and 3, which each add an enabled flag in front; and the per-column
		/// filters. A parameter only decides whether a fixed condition is added. The if blocks run
		/// in a fixed order, and that order defines each flag index. Inserting, removing or
		/// reordering a block therefore shifts the meaning of every later index for whoever reads
		/// the flags.
		/// </summary>
		protected Object[] conditional_P009T5( IGxContext context ,
		                                       String AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
		                                       short AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
		                                       String AV155Jsonsparepartssaleswwds_3_tbcountry1 ,
		                                       String AV156Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
		                                       String AV157Jsonsparepartssaleswwds_5_spsrecordid1 ,
		                                       long AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1 ,
		                                       short AV159Jsonsparepartssaleswwds_7_spsvtahomologado1 ,
		                                       DateTime AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 ,
		                                       DateTime AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 ,
		                                       DateTime AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 ,
		                                       DateTime AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 ,
		                                       DateTime AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 ,
		                                       DateTime AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 ,
		                                       DateTime AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1 ,
		                                       DateTime AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 ,
		                                       String AV168Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
		                                       bool AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
		                                       String AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
		                                       short AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
		                                       String AV172Jsonsparepartssaleswwds_20_tbcountry2 ,
		                                       String AV173Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
		                                       String AV174Jsonsparepartssaleswwds_22_spsrecordid2 ,
		                                       long AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2 ,
		                                       short AV176Jsonsparepartssaleswwds_24_spsvtahomologado2 ,
		                                       DateTime AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 ,
		                                       DateTime AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 ,
		                                       DateTime AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 ,
		                                       DateTime AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 ,
		                                       DateTime AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 ,
		                                       DateTime AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 ,
		                                       DateTime AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2 ,
		                                       DateTime AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 ,
		                                       String AV185Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
		                                       bool AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
		                                       String AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
		                                       short AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
		                                       String AV189Jsonsparepartssaleswwds_37_tbcountry3 ,
		                                       String AV190Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
		                                       String AV191Jsonsparepartssaleswwds_39_spsrecordid3 ,
		                                       long AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3 ,
		                                       short AV193Jsonsparepartssaleswwds_41_spsvtahomologado3 ,
		                                       DateTime AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 ,
		                                       DateTime AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 ,
		                                       DateTime AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 ,
		                                       DateTime AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 ,
		                                       DateTime AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 ,
		                                       DateTime AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 ,
		                                       DateTime AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3 ,
		                                       DateTime AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 ,
		                                       String AV202Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
		                                       String AV204Jsonsparepartssaleswwds_52_tftbcountry_sel ,
		                                       String AV203Jsonsparepartssaleswwds_51_tftbcountry ,
		                                       String AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
		                                       String AV205Jsonsparepartssaleswwds_53_tfccsgrupoid ,
		                                       String AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
		                                       String AV207Jsonsparepartssaleswwds_55_tfspsrecordid ,
		                                       long AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid ,
		                                       long AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to ,
		                                       short AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado ,
		                                       short AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to ,
		                                       DateTime AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio ,
		                                       DateTime AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to ,
		                                       DateTime AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion ,
		                                       DateTime AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to ,
		                                       DateTime AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento ,
		                                       DateTime AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to ,
		                                       DateTime AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha ,
		                                       DateTime AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to ,
		                                       String AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
		                                       String AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
		                                       String A1tbCountry ,
		                                       String A2VELRANEXGrupoID ,
		                                       String A10SPSRecordId ,
		                                       long A11SPSvtaSucursalId ,
		                                       short A1176SPSvtaHomologado ,
		                                       DateTime A321SPSvtaProcesoFechaEnvio ,
		                                       DateTime A162SPSvtaFechaFacturacion ,
		                                       DateTime A171SPSvtaClienteFechaNacimiento ,
		                                       DateTime A1174SPSvtaCargaFecha ,
		                                       String A1175SPSvtaCargaHora )
		{
			// Collects every condition that passes its test, through AddWhere. It starts empty and
			// stays empty when no test passes. In that case nothing follows the FROM clause but
			// the ORDER BY, and every row of the table is returned.
			StringBuilder sWhereString = new StringBuilder();
			String sSelectString;
			// Holds one flag per possible condition, 122 in all, indexed in the order the if
			// blocks appear below. A new short array holds zeros, so a slot left at 0 means its
			// condition was added. A slot set to 1 means it was left out. For example, with no
			// filter filled in at all, every one of the 122 slots ends as 1.
			short[] GXv_int4 = new short[122];
			// The return holder: slot 0 receives the finished SQL string and slot 1 the flag
			// array, once every test below has run.
			Object[] GXv_Object5 = new Object[2];
			// Lists ten columns in a fixed order with no WHERE clause yet. Anything reading the
			// result by position depends on this order, so adding or moving a column changes what
			// each position holds.
			sSelectString = "SELECT [SPSvtaCargaHora], [SPSvtaCargaFecha], [SPSvtaClienteFechaNacimiento], [SPSvtaFechaFacturacion], [SPSvtaProcesoFechaEnvio], [SPSvtaHomologado], [SPSvtaSucursalId], [SPSRecordId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSales]";
			// Dynamic row 1, tbCountry, operator 0 gives a plain LIKE against the placeholder, so
			// any wildcard must come from the bound value itself. The value has to be non-empty
			// after trailing spaces are trimmed; a null or all-blank value adds nothing. Row 1 has
			// no enabled flag and applies whenever its selector matches. The placeholder carries
			// an lV prefix rather than the parameter's AV name, and the value bound to it is
			// supplied with the query, not set here.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1))) ) )
			{
				// Only the condition text is added here. The country value stays out of the SQL
				// and travels as the named placeholder.
				AddWhere(sWhereString, "([tbCountry] like @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
			}
			else
			{
				// Flag index 0 belongs to the operator-0 tbCountry test above. It is set on every
				// path that skips that test, including when the selector names some other column.
				GXv_int4[0] = 1;
			}
			// Operator 1 puts '%' in front of the placeholder inside the SQL, so the stored value
			// only needs to end with the bound pattern. For example, a bound 'AR' matches 'XAR'
			// but not 'ARX', unless the bound value brings a trailing wildcard of its own. The
			// operator can hold only one value, so at most one of this pair of tests passes.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
			}
			else
			{
				// Flag index 1 pairs with the operator-1 tbCountry test. Like every flag, it is
				// written only on the skip path.
				GXv_int4[1] = 1;
			}
			// The same two LIKE forms, applied to the VELRANEXGrupoID column. The selector string
			// checked is CCSGRUPOID, not the column name, so the selector text and the column in
			// the SQL are matched only by this block. Flag indexes 2 and 3 belong to this pair.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int4[2] = 1;
			}
			// Operator 1 for VELRANEXGrupoID prepends '%'. As with tbCountry, a blank or null
			// value after RTrim leaves the condition out whatever the operator is.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int4[3] = 1;
			}
			// SPSRecordId follows the same string pattern, with flag indexes 4 and 5: operator 0
			// is a plain LIKE and operator 1 a LIKE with a leading '%'. Any other operator code
			// adds nothing and sets both flags.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
			}
			else
			{
				GXv_int4[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
			}
			else
			{
				GXv_int4[5] = 1;
			}
			// Numeric columns use a different operator table: 0 is less-than, 1 is equals and 2 is
			// greater-than. A value of 0 counts as unset, so a row-1 filter asking for
			// SPSvtaSucursalId 0 adds no condition. For example, selector SPSVTASUCURSALID with
			// operator 2 and value 15 sets flags 6 and 7 to 1 and adds the greater-than condition
			// at index 8. The numeric placeholders keep the parameter's own AV name.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				// Strict less-than: a row whose SPSvtaSucursalId equals the entered value is
				// excluded.
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int4[6] = 1;
			}
			// Operator 1 is the exact-match case for SPSvtaSucursalId and owns flag index 7.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int4[7] = 1;
			}
			// Operator 2 is the strict greater-than case and owns flag index 8. An operator code
			// above 2 matches none of the three tests, so all three flags end as 1.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int4[8] = 1;
			}
			// SPSvtaHomologado is a short and uses the same less/equal/greater table with flag
			// indexes 9 to 11. Zero again means unset, so no condition can select rows where it
			// equals 0 through this row.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int4[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int4[10] = 1;
			}
			// Greater-than for SPSvtaHomologado. Example: value 1 with operator 2 keeps rows
			// holding 2 or more.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int4[11] = 1;
			}
			// Date columns take four operator codes: 0 less-than, 1 equals, 2 greater-than, and 3
			// an inclusive from/to range. DateTime.MinValue plays the part of an unset date and
			// suppresses the condition. SPSvtaProcesoFechaEnvio owns flag indexes 12 to 16, five
			// slots for four operators, because the range needs two.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				// Equality against a date placeholder. Whether a time-of-day part takes part in
				// the match depends on the column and the value bound, neither of which this
				// method sets.
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[14] = 1;
			}
			// Operator 3 splits into two independent tests: index 15 for the lower bound, taken
			// from the same parameter as the other operators, and index 16 for the upper bound.
			// Example: a from date set and the to date left at DateTime.MinValue gives only the >=
			// condition, an open-ended range.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[15] = 1;
			}
			// The upper bound reads the separate _to parameter and ignores whether the lower one
			// is set, so a to-only range is possible. When from is later than to, both conditions
			// are still added and together match no row.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int4[16] = 1;
			}
			// SPSvtaFechaFacturacion repeats the four-operator date pattern on flag indexes 17 to
			// 21. Indexes 20 and 21 are the >= and <= halves of operator 3.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int4[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int4[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int4[19] = 1;
			}
			// Lower half of the facturacion range. It is added whenever the from date is set,
			// whatever the to date holds.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int4[20] = 1;
			}
			// Upper half of the facturacion range, gated only by its own _to parameter.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int4[21] = 1;
			}
			// SPSvtaClienteFechaNacimiento repeats the same date pattern on flag indexes 22 to 26,
			// with DateTime.MinValue meaning no value.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[24] = 1;
			}
			// Operator 3 on SPSvtaClienteFechaNacimiento: inclusive lower bound at index 25; the
			// upper bound follows at 26.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int4[26] = 1;
			}
			// SPSvtaCargaFecha repeats the date pattern on flag indexes 27 to 31, the last date
			// column of row 1.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int4[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int4[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int4[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int4[30] = 1;
			}
			// Inclusive upper bound for the SPSvtaCargaFecha range, gated only by its own _to
			// parameter.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1)");
			}
			else
			{
				GXv_int4[31] = 1;
			}
			// SPSvtaCargaHora is compared as text, with the LIKE pair on flag indexes 32 and 33,
			// not with the less/equal/greater table. This closes row 1 at 34 slots: indexes 0 to
			// 33.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			}
			else
			{
				GXv_int4[32] = 1;
			}
			// Suffix form for SPSvtaCargaHora: '%' before the placeholder matches values ending in
			// the bound text.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			}
			else
			{
				GXv_int4[33] = 1;
			}
			// Dynamic row 2 starts here. Every test also requires the enabled2 flag, so a
			// filled-in row 2 is ignored while that flag is false. Its 34 tests mirror row 1's in
			// the same order, shifted by 34. For example, row 1's SPSvtaSucursalId less-than at
			// index 6 corresponds to index 40 here.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
			}
			else
			{
				// Index 34 is set when row 2 is disabled, whatever its selector and value hold, as
				// well as when the selector or operator differs.
				GXv_int4[34] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
			}
			else
			{
				GXv_int4[35] = 1;
			}
			// VELRANEXGrupoID for row 2, behind the same CCSGRUPOID selector text as row 1, on
			// flag indexes 36 and 37.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int4[36] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int4[37] = 1;
			}
			// SPSRecordId LIKE pair for row 2, flag indexes 38 and 39. Row 1 and row 2 may both
			// filter the same column, and both conditions then end up in the query.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
			}
			else
			{
				GXv_int4[38] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
			}
			else
			{
				GXv_int4[39] = 1;
			}
			// The numeric less/equal/greater table for SPSvtaSucursalId in row 2, on flag indexes
			// 40 to 42. Zero still means unset.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int4[40] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int4[41] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int4[42] = 1;
			}
			// SPSvtaHomologado in row 2, indexes 43 to 45. Example: operator 1 with value 3 adds
			// the equality at index 44 and sets 43 and 45 to 1.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int4[43] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int4[44] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int4[45] = 1;
			}
			// Row 2 date pattern for SPSvtaProcesoFechaEnvio, indexes 46 to 50. The operator-3
			// range again needs two slots, 49 and 50.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[46] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[47] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[48] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[49] = 1;
			}
			// Upper bound of the row-2 SPSvtaProcesoFechaEnvio range, checked against its own _to
			// parameter only.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int4[50] = 1;
			}
			// Row 2 SPSvtaFechaFacturacion on indexes 51 to 55, with DateTime.MinValue as unset.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int4[51] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int4[52] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int4[53] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int4[54] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int4[55] = 1;
			}
			// Row 2 SPSvtaClienteFechaNacimiento on indexes 56 to 60.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[56] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[57] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[58] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[59] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int4[60] = 1;
			}
			// Row 2 SPSvtaCargaFecha on indexes 61 to 65.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int4[61] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int4[62] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int4[63] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int4[64] = 1;
			}
			// Inclusive upper bound for the row-2 SPSvtaCargaFecha range; an unset _to leaves the
			// range open above.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2)");
			}
			else
			{
				GXv_int4[65] = 1;
			}
			// Row 2 SPSvtaCargaHora LIKE pair on indexes 66 and 67, the last slots of row 2.
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			}
			else
			{
				GXv_int4[66] = 1;
			}
			if ( ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			}
			else
			{
				GXv_int4[67] = 1;
			}
			// Dynamic row 3 starts here. It is gated by enabled3 and mirrors row 1 at an offset of
			// 68, covering indexes 68 to 101. Example: row 1's tbCountry plain LIKE at index 0
			// corresponds to index 68.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
			}
			else
			{
				GXv_int4[68] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
			}
			else
			{
				GXv_int4[69] = 1;
			}
			// Row 3 VELRANEXGrupoID, selected by the CCSGRUPOID text, on indexes 70 and 71.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int4[70] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int4[71] = 1;
			}
			// Row 3 SPSRecordId LIKE pair on indexes 72 and 73.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
			}
			else
			{
				GXv_int4[72] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
			}
			else
			{
				GXv_int4[73] = 1;
			}
			// Row 3 numeric table for SPSvtaSucursalId, indexes 74 to 76. Zero leaves all three
			// flags at 1.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int4[74] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int4[75] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int4[76] = 1;
			}
			// Row 3 SPSvtaHomologado on indexes 77 to 79.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int4[77] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int4[78] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int4[79] = 1;
			}
			// Row 3 date pattern for SPSvtaProcesoFechaEnvio, indexes 80 to 84.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[80] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[81] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[82] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[83] = 1;
			}
			// Upper bound of the row-3 SPSvtaProcesoFechaEnvio range; independent of whether the
			// lower bound at index 83 was added.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int4[84] = 1;
			}
			// Row 3 SPSvtaFechaFacturacion on indexes 85 to 89.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int4[85] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int4[86] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int4[87] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int4[88] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int4[89] = 1;
			}
			// Row 3 SPSvtaClienteFechaNacimiento on indexes 90 to 94.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[90] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[91] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[92] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[93] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int4[94] = 1;
			}
			// Row 3 SPSvtaCargaFecha on indexes 95 to 99.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int4[95] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int4[96] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int4[97] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int4[98] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3)");
			}
			else
			{
				GXv_int4[99] = 1;
			}
			// Row 3 SPSvtaCargaHora LIKE pair on indexes 100 and 101. This ends the dynamic rows;
			// the per-column filters start at 102.
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			}
			else
			{
				GXv_int4[100] = 1;
			}
			if ( ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			}
			else
			{
				GXv_int4[101] = 1;
			}
			// The per-column text filters take two inputs each. A _sel value forces an exact match
			// and disables the like pattern, so the pattern applies only while _sel is blank.
			// These filters need no selector or enabled flag. They are added on top of any
			// dynamic-row condition on the same column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonsparepartssaleswwds_51_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV203Jsonsparepartssaleswwds_51_tftbcountry)");
			}
			else
			{
				GXv_int4[102] = 1;
			}
			// Exact match on the selected tbCountry. When both inputs are filled, only this
			// equality is added and index 102 is already set to 1 by the test above. Example: _sel
			// 'AR' with pattern 'A%' adds only [tbCountry] = the placeholder.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int4[103] = 1;
			}
			// The same pattern-or-selection pair for VELRANEXGrupoID on indexes 104 and 105. This
			// one is gated by the tfccsgrupoid inputs.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssaleswwds_53_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV205Jsonsparepartssaleswwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int4[104] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int4[105] = 1;
			}
			// The same pair for SPSRecordId on indexes 106 and 107.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssaleswwds_55_tfspsrecordid))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV207Jsonsparepartssaleswwds_55_tfspsrecordid)");
			}
			else
			{
				GXv_int4[106] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel))) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int4[107] = 1;
			}
			// Numeric per-column filters are inclusive from/to bounds, each added on its own and
			// each skipped when 0. Example: from 10 and to 0 adds only >= 10, and index 109 is set
			// to 1.
			if ( ! (0==AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int4[108] = 1;
			}
			// Inclusive upper bound on SPSvtaSucursalId. A from greater than to still adds both
			// conditions, which then match nothing.
			if ( ! (0==AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int4[109] = 1;
			}
			// SPSvtaHomologado bounds on indexes 110 and 111, with 0 as unset for each.
			if ( ! (0==AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] >= @AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado)");
			}
			else
			{
				GXv_int4[110] = 1;
			}
			if ( ! (0==AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] <= @AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to)");
			}
			else
			{
				GXv_int4[111] = 1;
			}
			// Date per-column filters are inclusive bounds too, with DateTime.MinValue as unset.
			// SPSvtaProcesoFechaEnvio uses indexes 112 and 113.
			if ( ! (DateTime.MinValue==AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int4[112] = 1;
			}
			if ( ! (DateTime.MinValue==AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int4[113] = 1;
			}
			// SPSvtaFechaFacturacion bounds on indexes 114 and 115.
			if ( ! (DateTime.MinValue==AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion)");
			}
			else
			{
				GXv_int4[114] = 1;
			}
			if ( ! (DateTime.MinValue==AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to)");
			}
			else
			{
				GXv_int4[115] = 1;
			}
			// SPSvtaClienteFechaNacimiento bounds on indexes 116 and 117.
			if ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int4[116] = 1;
			}
			if ( ! (DateTime.MinValue==AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int4[117] = 1;
			}
			// SPSvtaCargaFecha bounds on indexes 118 and 119.
			if ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha)");
			}
			else
			{
				GXv_int4[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to)");
			}
			else
			{
				GXv_int4[119] = 1;
			}
			// SPSvtaCargaHora text pattern, used only while its _sel is blank, on index 120.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV221Jsonsparepartssaleswwds_69_tfspsvtacargahora)");
			}
			else
			{
				GXv_int4[120] = 1;
			}
			// Exact match on the selected SPSvtaCargaHora, index 121, the last of the 122 slots.
			// Any block added after this one needs a larger flag array.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel))) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] = @AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)");
			}
			else
			{
				GXv_int4[121] = 1;
			}
			// Appends whatever AddWhere built straight after the FROM clause; an empty builder
			// adds nothing.
			sSelectString += sWhereString;
			// Sorting always comes last, after any conditions, as SQL requires. Rows come back
			// ordered by SPSvtaCargaHora compared as text.
			sSelectString += " ORDER BY [SPSvtaCargaHora]";
			GXv_Object5[0] = sSelectString;
			// The flag array travels unchanged next to the SQL so the caller can match it against
			// the placeholders that actually appear.
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

	}

}
