/*
 * Builds the SQL SELECT text for the JsonSparePartsSales table from a large set of optional filter
 * values, deciding at run time which WHERE predicates to include. Three dynamic filter slots each
 * pick one column by a selector string and one comparison by an operator code. A further set of
 * per-column values adds LIKE, exact-match and inclusive from/to range predicates. Each candidate
 * predicate that is left out is marked in a 122-slot short array, returned with the SQL so the
 * caller can tell which predicates the text holds. Rows are always ordered by tbCountry.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using System;
using System.Text;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished SQL string and element 1
		/// is the short array of skip marks. It tests 122 candidate predicates in a fixed order,
		/// and for each one it either appends the predicate through AddWhere or sets the matching
		/// array slot to 1, never both. A string that is blank after right-trimming, a numeric 0
		/// and DateTime.MinValue all count as "not given" and skip their predicate. Filter values
		/// are never written into the SQL text; every predicate refers to its value only by a named
		/// parameter.
		/// </summary>
		protected Object[] conditional_P009T2( IGxContext context ,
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
			// Collects the predicates passed to AddWhere in the order they are tested. If no
			// candidate passes its test, the builder stays empty and the statement reads the whole
			// table with no WHERE clause.
			StringBuilder sWhereString = new StringBuilder();
			String sSelectString;
			// Holds one slot per candidate predicate, indexed in test order: 0-33 for dynamic
			// filter 1, 34-67 for filter 2 (the same layout shifted by 34), 68-101 for filter 3
			// (shifted by 68), and 102-121 for the per-column filters. Slots start at 0 and are
			// set to 1 only when their predicate is left out, so a 0 means the predicate is in the
			// SQL. Adding or removing a candidate shifts every later index, and the array size has
			// to change with it.
			short[] GXv_int77 = new short[122];
			// Return container. Slot 0 receives the SQL text and slot 1 the skip-mark array; both
			// are filled only after every predicate has been decided.
			Object[] GXv_Object78 = new Object[2];
			// The column order here is the column order of the result set. Any code that reads
			// rows by position depends on it, so inserting, removing or moving a column shifts
			// every later ordinal.
			sSelectString = "SELECT [tbCountry], [SPSvtaCargaHora], [SPSvtaCargaFecha], [SPSvtaClienteFechaNacimiento],"
			+ " [SPSvtaFechaFacturacion], [SPSvtaProcesoFechaEnvio], [SPSvtaHomologado], [SPSvtaSucursalId],"
			+ " [SPSRecordId], [VELRANEXGrupoID] FROM [JsonSparePartsSales]";
			// Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so its checks run on
			// every call. Operator 0 on a text column uses the parameter as the whole LIKE
			// pattern. The value must be non-blank after RTrim, so a TBCOUNTRY selector with a
			// value of only spaces adds nothing and marks slot 0.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1 ))) ) )
			{
				// LIKE predicates use the lV-prefixed parameter name, while the comparison
				// predicates further down use AV-prefixed names. Each name written in these
				// literals must match a parameter supplied with the command, so renaming it on one
				// side only breaks binding for that predicate.
				AddWhere(sWhereString, "([tbCountry] like @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 records that the tbCountry operator-0 predicate is absent. This happens
				// when the selector names another column, when the operator is not 0, or when the
				// value is blank, so after a normal call most slots hold 1.
				GXv_int77[0] = 1;
			}
			// Operator 1 differs from operator 0 only in the SQL: a '%' wildcard is prepended, so
			// the parameter's pattern may match after any leading text. One call carries one
			// operator code, so at most one of slots 0 and 1 stays 0.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssaleswwds_3_tbcountry1 ))) ) )
			{
				// The '+' joins the literal wildcard and the parameter value inside the SQL
				// statement, so the value is combined with the wildcard on the server side rather
				// than in this method.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV155Jsonsparepartssaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 is marked on the same terms as slot 0, but for operator code 1.
				GXv_int77[1] = 1;
			}
			// Same prefix/contains pair as tbCountry, applied to VELRANEXGrupoID.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 is the group-id counterpart of slot 0; slot 3 below pairs with slot 1.
				GXv_int77[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Jsonsparepartssaleswwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV156Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int77[3] = 1;
			}
			// SPSRecordId uses the same text pair, in slots 4 and 5, with the same non-blank rule
			// on the record-id value.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1 ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
			}
			else
			{
				// Marked unless the selector is SPSRECORDID, the operator is 0 and the record-id
				// value is non-blank.
				GXv_int77[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssaleswwds_5_spsrecordid1 ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV157Jsonsparepartssaleswwds_5_spsrecordid1)");
			}
			else
			{
				GXv_int77[5] = 1;
			}
			// Numeric columns accept three operator codes: 0 for less than, 1 for equal and 2 for
			// greater than. A value of 0 means "not given", so no dynamic filter can compare
			// SPSvtaSucursalId with 0 itself. Example: selector SPSVTASUCURSALID, operator 2 and
			// value 5 append "[SPSvtaSucursalId] > @AV158…"; slot 8 stays 0 while slots 6 and 7
			// become 1.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				// Strict less-than, so a row whose id equals the given value is excluded; equality
				// is reached only through operator 1.
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int77[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				// Exact comparison on the numeric id, slot 7; the parameter is bound by its
				// AV-prefixed name, not the lV name used by the text matches.
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int77[7] = 1;
			}
			// Greater-than, slot 8. An operator code of 3 or more matches none of the three
			// numeric branches, so slots 6 to 8 all become 1 and the id filter does nothing.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV158Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			}
			else
			{
				GXv_int77[8] = 1;
			}
			// SPSvtaHomologado follows the same three-code pattern as the branch id, in slots 9 to
			// 11. Its short value of 0 likewise turns the filter off, so "equal to 0" cannot be
			// asked for here.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int77[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				// Equality on SPSvtaHomologado, slot 10; it needs operator 1 and a nonzero value.
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int77[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV159Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV159Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			}
			else
			{
				GXv_int77[11] = 1;
			}
			// Date columns accept four codes: 0 before, 1 on, 2 after and 3 for a range.
			// DateTime.MinValue marks an unset date, so leaving the date at its default value adds
			// no predicate and marks the slot.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int77[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				// Equality on a date column compares the whole stored value against the parameter,
				// so any time-of-day part held in either side takes part in the match.
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int77[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				// After-date test, slot 14; strict, so the given date itself is excluded.
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int77[14] = 1;
			}
			// Operator 3 is split into two independent predicates: this one adds the lower bound
			// from the first date and the next one the upper bound from the _to date. Each end is
			// tested on its own, so a range with only one end set becomes a one-sided filter.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV160Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int77[15] = 1;
			}
			// Upper bound of the operator-3 range, tested only against the _to argument. The _to
			// value is read for no other operator code, so it has no effect unless the operator is
			// 3. Both bounds are inclusive, >= and <=. Nothing here checks that the from date
			// precedes the to date.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV161Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1)");
			}
			else
			{
				// Slot 16 is marked when the operator is not 3 or the _to date is unset, even when
				// slot 15 was filled.
				GXv_int77[16] = 1;
			}
			// SPSvtaFechaFacturacion repeats the five-slot date pattern in slots 17 to 21.
			// Example: operator 3 with the from date set and the _to date left at MinValue appends
			// only the >= predicate, so slot 20 stays 0 and slot 21 becomes 1.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int77[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int77[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int77[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV162Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			}
			else
			{
				GXv_int77[20] = 1;
			}
			// Upper bound for the invoice-date range; it reads the separate _to argument, not the
			// from date tested just above.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV163Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int77[21] = 1;
			}
			// SPSvtaClienteFechaNacimiento uses the same date codes in slots 22 to 26, with its
			// own from and _to arguments.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int77[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int77[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int77[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV164Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int77[25] = 1;
			}
			// Upper bound for the birth-date range, slot 26; like the other ranges it needs
			// operator 3.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV165Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int77[26] = 1;
			}
			// SPSvtaCargaFecha, slots 27 to 31, is the last date column in dynamic filter 1 and
			// follows the same five-slot layout.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int77[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int77[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int77[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV166Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			}
			else
			{
				GXv_int77[30] = 1;
			}
			// Closes the load-date range for filter 1; with both ends given, the value must lie
			// between them inclusive.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV167Jsonsparepartssaleswwds_15_spsvtacargafecha_to1)");
			}
			else
			{
				GXv_int77[31] = 1;
			}
			// SPSvtaCargaHora is matched as text, not as a time: it only has the LIKE pair in
			// slots 32 and 33 and the non-blank test, so operator codes 2 and 3 have no effect on
			// this column.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1 ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			}
			else
			{
				GXv_int77[32] = 1;
			}
			// Wildcard-prefixed match on the load time, slot 33, the last slot of dynamic filter
			// 1.
			if ( ( StringUtil.StrCmp(AV153Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV154Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssaleswwds_16_spsvtacargahora1 ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV168Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			}
			else
			{
				GXv_int77[33] = 1;
			}
			// Dynamic filter 2 repeats the 34 checks of filter 1 against its own selector,
			// operator and values, in slots 34 to 67. Every test also requires the enabled flag,
			// so when it is false all 34 slots become 1 whatever the other arguments hold. Filter
			// 2 may name the same column as filter 1; both predicates are then appended.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
			}
			else
			{
				// Slot 34 corresponds to slot 0 of filter 1; any slot in this block minus 34 gives
				// its filter-1 counterpart.
				GXv_int77[34] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssaleswwds_20_tbcountry2 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Jsonsparepartssaleswwds_20_tbcountry2)");
			}
			else
			{
				GXv_int77[35] = 1;
			}
			// Group-id text pair for filter 2, slots 36 and 37.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int77[36] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssaleswwds_21_ccsgrupoid2 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int77[37] = 1;
			}
			// Record-id text pair for filter 2, slots 38 and 39.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2 ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
			}
			else
			{
				GXv_int77[38] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssaleswwds_22_spsrecordid2 ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssaleswwds_22_spsrecordid2)");
			}
			else
			{
				GXv_int77[39] = 1;
			}
			// Numeric codes for the branch id in filter 2, slots 40 to 42; 0 still disables the
			// comparison.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int77[40] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int77[41] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			}
			else
			{
				GXv_int77[42] = 1;
			}
			// SPSvtaHomologado comparisons for filter 2, slots 43 to 45.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int77[43] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int77[44] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV176Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV176Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			}
			else
			{
				GXv_int77[45] = 1;
			}
			// Shipping-process date for filter 2, slots 46 to 50, with the same four codes and
			// split range as filter 1.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int77[46] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int77[47] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int77[48] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV177Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int77[49] = 1;
			}
			// Upper end of filter 2's process-date range; it reads the filter-2 _to argument, not
			// filter 1's.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV178Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int77[50] = 1;
			}
			// Invoice date for filter 2, slots 51 to 55.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int77[51] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int77[52] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int77[53] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV179Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			}
			else
			{
				GXv_int77[54] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV180Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int77[55] = 1;
			}
			// Birth date for filter 2, slots 56 to 60.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int77[56] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int77[57] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int77[58] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV181Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int77[59] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV182Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int77[60] = 1;
			}
			// Load date for filter 2, slots 61 to 65.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int77[61] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int77[62] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int77[63] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV183Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			}
			else
			{
				GXv_int77[64] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV184Jsonsparepartssaleswwds_32_spsvtacargafecha_to2)");
			}
			else
			{
				GXv_int77[65] = 1;
			}
			// Load-time text match for filter 2, slots 66 and 67, the end of this block.
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2 ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			}
			else
			{
				GXv_int77[66] = 1;
			}
			if ( AV169Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV170Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV171Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Jsonsparepartssaleswwds_33_spsvtacargahora2 ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV185Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			}
			else
			{
				GXv_int77[67] = 1;
			}
			// Dynamic filter 3 occupies slots 68 to 101 with the same layout offset by 68. Its
			// enabled flag is tested independently of filter 2's, so filter 3 can apply while
			// filter 2 is off; with both off, only filter 1 and the per-column filters can add
			// predicates.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
			}
			else
			{
				GXv_int77[68] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssaleswwds_37_tbcountry3 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV189Jsonsparepartssaleswwds_37_tbcountry3)");
			}
			else
			{
				GXv_int77[69] = 1;
			}
			// Group-id pair for filter 3, slots 70 and 71.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int77[70] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssaleswwds_38_ccsgrupoid3 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV190Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int77[71] = 1;
			}
			// Record-id pair for filter 3, slots 72 and 73.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3 ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
			}
			else
			{
				GXv_int77[72] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssaleswwds_39_spsrecordid3 ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV191Jsonsparepartssaleswwds_39_spsrecordid3)");
			}
			else
			{
				GXv_int77[73] = 1;
			}
			// Branch-id comparisons for filter 3, slots 74 to 76. Example: operator 1 with value
			// 12 appends "[SPSvtaSucursalId] = @AV192…", leaving slot 75 at 0.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int77[74] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int77[75] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV192Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			}
			else
			{
				GXv_int77[76] = 1;
			}
			// Homologado comparisons for filter 3, slots 77 to 79.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] < @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int77[77] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] = @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int77[78] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV193Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] > @AV193Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			}
			else
			{
				GXv_int77[79] = 1;
			}
			// Process-date codes for filter 3, slots 80 to 84.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int77[80] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int77[81] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int77[82] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV194Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int77[83] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV195Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int77[84] = 1;
			}
			// Invoice-date codes for filter 3, slots 85 to 89.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int77[85] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int77[86] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int77[87] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV196Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			}
			else
			{
				GXv_int77[88] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV197Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int77[89] = 1;
			}
			// Birth-date codes for filter 3, slots 90 to 94.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int77[90] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int77[91] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int77[92] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV198Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int77[93] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV199Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int77[94] = 1;
			}
			// Load-date codes for filter 3, slots 95 to 99.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int77[95] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int77[96] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int77[97] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV200Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			}
			else
			{
				GXv_int77[98] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV201Jsonsparepartssaleswwds_49_spsvtacargafecha_to3)");
			}
			else
			{
				GXv_int77[99] = 1;
			}
			// Load-time text match for filter 3, slots 100 and 101, the last dynamic-filter slots.
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3 ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			}
			else
			{
				GXv_int77[100] = 1;
			}
			if ( AV186Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV187Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV188Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssaleswwds_50_spsvtacargahora3 ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV202Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			}
			else
			{
				GXv_int77[101] = 1;
			}
			// Per-column filters start at slot 102 and have no selector or operator: each applies
			// whenever its own value is given. For text columns the _sel value wins, and the LIKE
			// on the typed text is added only when _sel is blank. Example: typed text "abc" with
			// _sel blank appends the LIKE and marks slot 103; with _sel set, slot 102 is marked
			// and only the equality below applies.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Jsonsparepartssaleswwds_51_tftbcountry ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV203Jsonsparepartssaleswwds_51_tftbcountry)");
			}
			else
			{
				GXv_int77[102] = 1;
			}
			// Exact match on the selected value. It ignores the typed text, so at most one of
			// slots 102 and 103 is ever 0, and both are 1 when neither value is given.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonsparepartssaleswwds_52_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV204Jsonsparepartssaleswwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int77[103] = 1;
			}
			// Same _sel-over-LIKE rule for VELRANEXGrupoID.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssaleswwds_53_tfccsgrupoid ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV205Jsonsparepartssaleswwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int77[104] = 1;
			}
			// Exact match on the selected VELRANEXGrupoID. This suppresses the LIKE above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV206Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int77[105] = 1;
			}
			// SPSRecordId follows the same _sel-over-LIKE rule, slots 106 and 107.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssaleswwds_55_tfspsrecordid ))) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV207Jsonsparepartssaleswwds_55_tfspsrecordid)");
			}
			else
			{
				GXv_int77[106] = 1;
			}
			// Exact record-id match, slot 107; when _sel is set this is the only record-id
			// predicate from the per-column filters.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel))) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV208Jsonsparepartssaleswwds_56_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int77[107] = 1;
			}
			// Numeric ranges have independent inclusive ends, from (>=) and to (<=). A 0 disables
			// that end, so a bound of exactly 0 cannot be stated. Example: from 10 and to 0 append
			// only ">= @AV209…", leaving slot 108 at 0 and marking slot 109.
			if ( ! (0==AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV209Jsonsparepartssaleswwds_57_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int77[108] = 1;
			}
			// Upper end of the branch-id range, slot 109; it is checked whether or not the lower
			// end was set.
			if ( ! (0==AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV210Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int77[109] = 1;
			}
			// Homologado range, slots 110 and 111; as with the id, a 0 at either end drops that
			// end.
			if ( ! (0==AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] >= @AV211Jsonsparepartssaleswwds_59_tfspsvtahomologado)");
			}
			else
			{
				GXv_int77[110] = 1;
			}
			if ( ! (0==AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to) )
			{
				AddWhere(sWhereString, "([SPSvtaHomologado] <= @AV212Jsonsparepartssaleswwds_60_tfspsvtahomologado_to)");
			}
			else
			{
				GXv_int77[111] = 1;
			}
			// Date ranges fill slots 112 to 119, one >= and one <= per column, each dropped when
			// left at DateTime.MinValue. Unlike the dynamic filters, no operator code gates them,
			// so any set date applies.
			if ( ! (DateTime.MinValue==AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV213Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int77[112] = 1;
			}
			// Upper end of the process-date range, slot 113.
			if ( ! (DateTime.MinValue==AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV214Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int77[113] = 1;
			}
			// Invoice-date range, slots 114 and 115.
			if ( ! (DateTime.MinValue==AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV215Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion)");
			}
			else
			{
				GXv_int77[114] = 1;
			}
			if ( ! (DateTime.MinValue==AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV216Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to)");
			}
			else
			{
				GXv_int77[115] = 1;
			}
			// Birth-date range, slots 116 and 117.
			if ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV217Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int77[116] = 1;
			}
			if ( ! (DateTime.MinValue==AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV218Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int77[117] = 1;
			}
			// Load-date range, slots 118 and 119.
			if ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV219Jsonsparepartssaleswwds_67_tfspsvtacargafecha)");
			}
			else
			{
				GXv_int77[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV220Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to)");
			}
			else
			{
				GXv_int77[119] = 1;
			}
			// Load-time filter with the same _sel-over-LIKE rule, slots 120 and 121, the last
			// candidates; slot 121 is the highest index the 122-slot array allows.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonsparepartssaleswwds_69_tfspsvtacargahora ))) ) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV221Jsonsparepartssaleswwds_69_tfspsvtacargahora)");
			}
			else
			{
				GXv_int77[120] = 1;
			}
			// Exact match on the selected load time; when set, it replaces the LIKE on the typed
			// time.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel))) )
			{
				AddWhere(sWhereString, "([SPSvtaCargaHora] = @AV222Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)");
			}
			else
			{
				GXv_int77[121] = 1;
			}
			// Appends the collected predicates straight after the FROM clause. Nothing in this
			// method adds a WHERE keyword or separators between predicates; the text is used
			// exactly as AddWhere built it.
			sSelectString = sSelectString + sWhereString;
			// The sort goes on after the predicates so it ends the statement, since SQL needs
			// ORDER BY after WHERE. It is the same for every call and does not depend on any
			// argument.
			sSelectString += " ORDER BY [tbCountry]";
			// Positional contract with the caller: the SQL text sits at index 0.
			GXv_Object78[0] = sSelectString;
			// The skip-mark array goes at index 1; its slot order must match the order in which
			// the predicates were tested above.
			GXv_Object78[1] = GXv_int77;
			return GXv_Object78;
		}

	}

}
