/*
 * Builds the SQL for a paged, filterable list of MarcaHomologa rows and four lookups of
 * MarcaCodigo and MarcaNombre from Marcas, then copies the fetched rows into the caller's buffers.
 * getCursors registers six cursors from a static def table that is built once. Cursors 0 to 3
 * carry fixed SQL. For cursors 4 and 5, getDynamicStatement unpacks the caller's 44 constraint
 * values and passes them to conditional_H006C6, which produces the ordered and paged row query, or
 * to conditional_H006C7, which produces a row count under the same filters. Each builder returns
 * the SQL text with a short array whose positions match the cursor's declared parameter list,
 * where a 1 marks a parameter whose clause was left out. The two builders test exactly the same
 * conditions in the same order, so the count always describes the set of rows being paged.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// A cursor number is a position in an array, and the same number is used in three places: the
	/// CursorDef in def, the branch in getDynamicStatement and the branch in getResults. Reordering
	/// def without changing the two switch statements would send rows to the wrong buffers or build
	/// SQL for the wrong cursor.
	/// </summary>
	public class marcahomologaww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the page query for cursor 4. There are three dynamic filter slots. Each slot has
		/// a selector naming a column, an operator code and one value per column. Slot 1 is always
		/// evaluated, while slots 2 and 3 count only when their enabled flag is true. Grid column
		/// filters and an ORDER BY follow, then OFFSET/FETCH paging. The result is a two-element
		/// array: element 0 is the SQL string and element 1 is a short[51] of omission flags that
		/// is read together with prmH006C6.
		/// </summary>
		protected Object[] conditional_H006C6( IGxContext context ,
		                                       string AV92Marcahomologawwds_1_dynamicfiltersselector1 ,
		                                       short AV93Marcahomologawwds_2_dynamicfiltersoperator1 ,
		                                       string AV94Marcahomologawwds_3_marcareal1 ,
		                                       string AV95Marcahomologawwds_4_marcahomo1 ,
		                                       string AV96Marcahomologawwds_5_marcahomousuario1 ,
		                                       DateTime AV97Marcahomologawwds_6_marcahomofecha1 ,
		                                       DateTime AV98Marcahomologawwds_7_marcahomofecha_to1 ,
		                                       string AV99Marcahomologawwds_8_marcahomohora1 ,
		                                       bool AV100Marcahomologawwds_9_dynamicfiltersenabled2 ,
		                                       string AV101Marcahomologawwds_10_dynamicfiltersselector2 ,
		                                       short AV102Marcahomologawwds_11_dynamicfiltersoperator2 ,
		                                       string AV103Marcahomologawwds_12_marcareal2 ,
		                                       string AV104Marcahomologawwds_13_marcahomo2 ,
		                                       string AV105Marcahomologawwds_14_marcahomousuario2 ,
		                                       DateTime AV106Marcahomologawwds_15_marcahomofecha2 ,
		                                       DateTime AV107Marcahomologawwds_16_marcahomofecha_to2 ,
		                                       string AV108Marcahomologawwds_17_marcahomohora2 ,
		                                       bool AV109Marcahomologawwds_18_dynamicfiltersenabled3 ,
		                                       string AV110Marcahomologawwds_19_dynamicfiltersselector3 ,
		                                       short AV111Marcahomologawwds_20_dynamicfiltersoperator3 ,
		                                       string AV112Marcahomologawwds_21_marcareal3 ,
		                                       string AV113Marcahomologawwds_22_marcahomo3 ,
		                                       string AV114Marcahomologawwds_23_marcahomousuario3 ,
		                                       DateTime AV115Marcahomologawwds_24_marcahomofecha3 ,
		                                       DateTime AV116Marcahomologawwds_25_marcahomofecha_to3 ,
		                                       string AV117Marcahomologawwds_26_marcahomohora3 ,
		                                       string AV119Marcahomologawwds_28_tfmarcareal_sel ,
		                                       string AV118Marcahomologawwds_27_tfmarcareal ,
		                                       string AV121Marcahomologawwds_30_tfmarcahomo_sel ,
		                                       string AV120Marcahomologawwds_29_tfmarcahomo ,
		                                       string AV123Marcahomologawwds_32_tfmarcahomousuario_sel ,
		                                       string AV122Marcahomologawwds_31_tfmarcahomousuario ,
		                                       DateTime AV124Marcahomologawwds_33_tfmarcahomofecha ,
		                                       DateTime AV125Marcahomologawwds_34_tfmarcahomofecha_to ,
		                                       string AV127Marcahomologawwds_36_tfmarcahomohora_sel ,
		                                       string AV126Marcahomologawwds_35_tfmarcahomohora ,
		                                       string A1023MarcaReal ,
		                                       string A1024MarcaHomo ,
		                                       string A1030MarcaHomoUsuario ,
		                                       DateTime A1031MarcaHomoFecha ,
		                                       string A1032MarcaHomoHora ,
		                                       string A1021MarcaNombre ,
		                                       short AV14OrderedBy ,
		                                       bool AV15OrderedDsc )
		{
			// Gathers every condition that passes its test. It is appended directly after the FROM
			// text with no separator, so when no filter applies the statement has no WHERE at all
			// and every row of MarcaHomologa is eligible for paging.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Index i corresponds to the i-th ParDef in prmH006C6. Indices 0 to 47 are the filter
			// clauses in the order they are tested below. Indices 48 to 50 are the three paging
			// parameters; nothing sets them, so they stay 0 because new arrays are zeroed. A 1
			// means the clause that uses that parameter was not emitted.
			short[] GXv_int1 = new short[51];
			Object[] GXv_Object2 = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			// The column order here fixes the positions that getResults reads for cursor 4: hora
			// is 1, fecha 2, usuario 3, homo 4 and real 5. Reordering this list without changing
			// that case would put values into the wrong buffers.
			sSelectString = " [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaHomo], [MarcaReal]";
			sFromString = " FROM [MarcaHomologa]";
			// Starts empty, but the if/else chain below appends exactly one ORDER BY on every
			// path, including the fallback.
			sOrderString = "";
			// Slot 1, MarcaReal, operator 0. The selector must equal the exact uppercase text, and
			// the value counts as set only when something remains after trailing blanks are
			// removed. For example, a value of three spaces becomes empty after RTrim, so no
			// clause is added and index 0 is flagged. A value with a leading space, such as " AB",
			// is still non-empty and is used.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV94Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				// Operator 0 did not apply, so the first @lV94 parameter is marked as absent from
				// the SQL.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a '%' wildcard in front of the same parameter, so the column may
			// have any leading text before the supplied value. One operator code cannot equal both
			// 0 and 1, so at most one of indices 0 and 1 stays 0. For example, selector MARCAREAL
			// with operator 1 and value "AB" flags index 0 and keeps index 1.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV94Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// MarcaHomo uses the same two LIKE forms as MarcaReal, with indices 2 and 3. Its
			// parameter is declared as NChar of length 2, matching the two-character string that
			// getResults reads from that column.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV95Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV95Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// MarcaHomoUsuario uses indices 4 and 5, with a parameter declared as NChar 30. An
			// operator code other than 0 or 1 for any text column adds nothing, and both of that
			// column's indices are flagged.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV96Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV96Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// For dates, DateTime.MinValue means no date was supplied. Operator 0 selects rows
			// strictly before the date, so rows on the date itself are excluded. The same AV97
			// value feeds four separate clauses, indices 6 to 9, one for each operator.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Operator 1 matches the date exactly. It uses the second of the four AV97 entries in
			// the parameter list.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Operator 2 selects rows strictly after the date, so the date itself is again
			// excluded.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Operator 3 is a range. This clause is its inclusive lower bound taken from AV97, and
			// the next clause is its inclusive upper bound taken from the separate fecha_to value.
			// Each bound is tested on its own, so a range with only a start date becomes an
			// open-ended ">= start" filter.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// The upper bound is used only with operator 3; for operators 0 to 2 fecha_to1 is
			// ignored and index 10 is flagged. If both bounds are set and the start is later than
			// the end, both clauses are still emitted and no row can satisfy them.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV98Marcahomologawwds_7_marcahomofecha_to1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV98Marcahomologawwds_7_marcahomofecha_to1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// MarcaHomoHora is filtered as text with the two LIKE forms, indices 11 and 12, and an
			// NChar 8 parameter. It is never compared as a time value.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV99Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV99Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// Slot 2 repeats slot 1's thirteen tests, indices 13 to 25, and each test is first
			// guarded by the enabled flag. When that flag is false the && short-circuits, so all
			// thirteen indices are flagged whatever selector and values were passed.
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV103Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV103Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV104Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV104Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV105Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV105Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// Slot 2 dates follow the same operator codes as slot 1: 0 is before, 1 is on, 2 is
			// after and 3 is an inclusive range. They use indices 19 to 23 and the AV106 and AV107
			// values.
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV107Marcahomologawwds_16_marcahomofecha_to2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV107Marcahomologawwds_16_marcahomofecha_to2)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV108Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV108Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// Slot 3 is the same block again, using indices 26 to 38 and guarded by its own
			// enabled flag. Selecting the same column in two slots adds both conditions, so they
			// accumulate together.
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV112Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV112Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV113Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV113Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV114Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV114Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Slot 3 date clauses use AV115 for operators 0 to 3 and AV116 for the range's upper
			// bound, indices 32 to 36.
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV116Marcahomologawwds_25_marcahomofecha_to3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV116Marcahomologawwds_25_marcahomofecha_to3)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV117Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV117Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Grid column filter on MarcaReal. The free-text LIKE applies only when no exact
			// selection (_sel) is present, so a selection always takes precedence. For example,
			// text "AB" with selection "ABC" flags index 39 and emits only the equality at index
			// 40.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Marcahomologawwds_28_tfmarcareal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Marcahomologawwds_27_tfmarcareal)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV118Marcahomologawwds_27_tfmarcareal)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// An exact selection is compared with =, with no wildcard, so it must match the stored
			// value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Marcahomologawwds_28_tfmarcareal_sel)) )
			{
				AddWhere(sWhereString, "([MarcaReal] = @AV119Marcahomologawwds_28_tfmarcareal_sel)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// MarcaHomo has only the exact-selection form in this group, at index 41. Indices 39
			// to 47 map one to one onto the last nine filter entries of prmH006C6.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Marcahomologawwds_30_tfmarcahomo_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomo] = @AV121Marcahomologawwds_30_tfmarcahomo_sel)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// MarcaHomoUsuario follows the same precedence as MarcaReal: the LIKE at index 42
			// applies only when the selection is blank, and the equality is at index 43.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123Marcahomologawwds_32_tfmarcahomousuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Marcahomologawwds_31_tfmarcahomousuario)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV122Marcahomologawwds_31_tfmarcahomousuario)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Marcahomologawwds_32_tfmarcahomousuario_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] = @AV123Marcahomologawwds_32_tfmarcahomousuario_sel)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// The column date range has inclusive bounds, and each bound is tested on its own, at
			// indices 44 and 45. These clauses are added alongside any slot date condition on the
			// same column, so both must hold together.
			if ( ! (DateTime.MinValue==AV124Marcahomologawwds_33_tfmarcahomofecha) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV124Marcahomologawwds_33_tfmarcahomofecha)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( ! (DateTime.MinValue==AV125Marcahomologawwds_34_tfmarcahomofecha_to) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV125Marcahomologawwds_34_tfmarcahomofecha_to)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// MarcaHomoHora ends the filters: the LIKE at index 46 applies when no selection is
			// present, and the equality at index 47 applies when one is.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV127Marcahomologawwds_36_tfmarcahomohora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Marcahomologawwds_35_tfmarcahomohora)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV126Marcahomologawwds_35_tfmarcahomohora)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Marcahomologawwds_36_tfmarcahomohora_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] = @AV127Marcahomologawwds_36_tfmarcahomohora_sel)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Sort codes: 1 is MarcaHomo, 2 is MarcaReal, 3 is MarcaHomoUsuario, 4 is
			// MarcaHomoFecha and 5 is MarcaHomoHora. AV15OrderedDsc chooses DESC. Ties within the
			// chosen column have no further ordering.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [MarcaHomo]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [MarcaHomo] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [MarcaReal]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [MarcaReal] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [MarcaHomoUsuario]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [MarcaHomoUsuario] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [MarcaHomoFecha]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [MarcaHomoFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [MarcaHomoHora]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [MarcaHomoHora] DESC";
			}
			else
			{
				// Any code outside 1 to 5, such as 0, 7 or a negative value, sorts by MarcaReal
				// ascending and ignores AV15OrderedDsc. For example, code 7 with descending set
				// still sorts ascending. This fallback also guarantees an ORDER BY, which SQL
				// Server requires before OFFSET/FETCH.
				sOrderString += " ORDER BY [MarcaReal]";
			}
			// Each fragment begins with its own space, so the pieces can be joined without
			// separators. The result reads SELECT, then the columns, the FROM clause, any WHERE
			// text and the ORDER BY.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString;
			// Paging always follows the ORDER BY. @GXPagingFrom2 is the number of rows to skip and
			// @GXPagingTo2 is the number of rows to return. For example, a from value of 20 and a
			// to value of 10 return rows 21 to 30. A to value of 0 or below becomes 1e9, which
			// removes the page limit. @GXPagingTo2 appears twice in the text, and prmH006C6
			// declares it twice.
			scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// The returned order is SQL text first, then the flag array. getDynamicStatement
			// returns this pair unchanged.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query for cursor 5 using the same tests, in the same order, as
		/// conditional_H006C6, but with no ORDER BY and no paging. Any change to one filter block
		/// must be copied to the other, or the total shown beside a page will disagree with the
		/// rows it contains.
		/// </summary>
		protected Object[] conditional_H006C7( IGxContext context ,
		                                       string AV92Marcahomologawwds_1_dynamicfiltersselector1 ,
		                                       short AV93Marcahomologawwds_2_dynamicfiltersoperator1 ,
		                                       string AV94Marcahomologawwds_3_marcareal1 ,
		                                       string AV95Marcahomologawwds_4_marcahomo1 ,
		                                       string AV96Marcahomologawwds_5_marcahomousuario1 ,
		                                       DateTime AV97Marcahomologawwds_6_marcahomofecha1 ,
		                                       DateTime AV98Marcahomologawwds_7_marcahomofecha_to1 ,
		                                       string AV99Marcahomologawwds_8_marcahomohora1 ,
		                                       bool AV100Marcahomologawwds_9_dynamicfiltersenabled2 ,
		                                       string AV101Marcahomologawwds_10_dynamicfiltersselector2 ,
		                                       short AV102Marcahomologawwds_11_dynamicfiltersoperator2 ,
		                                       string AV103Marcahomologawwds_12_marcareal2 ,
		                                       string AV104Marcahomologawwds_13_marcahomo2 ,
		                                       string AV105Marcahomologawwds_14_marcahomousuario2 ,
		                                       DateTime AV106Marcahomologawwds_15_marcahomofecha2 ,
		                                       DateTime AV107Marcahomologawwds_16_marcahomofecha_to2 ,
		                                       string AV108Marcahomologawwds_17_marcahomohora2 ,
		                                       bool AV109Marcahomologawwds_18_dynamicfiltersenabled3 ,
		                                       string AV110Marcahomologawwds_19_dynamicfiltersselector3 ,
		                                       short AV111Marcahomologawwds_20_dynamicfiltersoperator3 ,
		                                       string AV112Marcahomologawwds_21_marcareal3 ,
		                                       string AV113Marcahomologawwds_22_marcahomo3 ,
		                                       string AV114Marcahomologawwds_23_marcahomousuario3 ,
		                                       DateTime AV115Marcahomologawwds_24_marcahomofecha3 ,
		                                       DateTime AV116Marcahomologawwds_25_marcahomofecha_to3 ,
		                                       string AV117Marcahomologawwds_26_marcahomohora3 ,
		                                       string AV119Marcahomologawwds_28_tfmarcareal_sel ,
		                                       string AV118Marcahomologawwds_27_tfmarcareal ,
		                                       string AV121Marcahomologawwds_30_tfmarcahomo_sel ,
		                                       string AV120Marcahomologawwds_29_tfmarcahomo ,
		                                       string AV123Marcahomologawwds_32_tfmarcahomousuario_sel ,
		                                       string AV122Marcahomologawwds_31_tfmarcahomousuario ,
		                                       DateTime AV124Marcahomologawwds_33_tfmarcahomofecha ,
		                                       DateTime AV125Marcahomologawwds_34_tfmarcahomofecha_to ,
		                                       string AV127Marcahomologawwds_36_tfmarcahomohora_sel ,
		                                       string AV126Marcahomologawwds_35_tfmarcahomohora ,
		                                       string A1023MarcaReal ,
		                                       string A1024MarcaHomo ,
		                                       string A1030MarcaHomoUsuario ,
		                                       DateTime A1031MarcaHomoFecha ,
		                                       string A1032MarcaHomoHora ,
		                                       string A1021MarcaNombre ,
		                                       short AV14OrderedBy ,
		                                       bool AV15OrderedDsc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// There are 48 entries, one for each filter clause, with the same indices as H006C6
			// and one for each ParDef in prmH006C7. There are no paging slots because this query
			// has no OFFSET or FETCH.
			short[] GXv_int3 = new short[48];
			Object[] GXv_Object4 = new Object[2];
			// COUNT(*) returns a single row, so ordering would have no effect and none is added.
			// The WHERE text is appended after all tests finish.
			scmdbuf = "SELECT COUNT(*) FROM [MarcaHomologa]";
			// Slot 1 here is identical to the page query. For example, selector MARCAHOMO with
			// operator 0 and value "X1" adds only the MarcaHomo LIKE at index 2 and flags the
			// other twelve slot 1 indices.
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV94Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_3_marcareal1)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV94Marcahomologawwds_3_marcareal1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV95Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Marcahomologawwds_4_marcahomo1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV95Marcahomologawwds_4_marcahomo1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV96Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Marcahomologawwds_5_marcahomousuario1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV96Marcahomologawwds_5_marcahomousuario1)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV97Marcahomologawwds_6_marcahomofecha1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV97Marcahomologawwds_6_marcahomofecha1)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV98Marcahomologawwds_7_marcahomofecha_to1) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV98Marcahomologawwds_7_marcahomofecha_to1)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV99Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV92Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV93Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_8_marcahomohora1)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV99Marcahomologawwds_8_marcahomohora1)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			// Slot 2 in the count. When its enabled flag is false, indices 13 to 25 are all
			// flagged, exactly as in the page query, so both statements see the same filter set.
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV103Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_12_marcareal2)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV103Marcahomologawwds_12_marcareal2)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV104Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_13_marcahomo2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV104Marcahomologawwds_13_marcahomo2)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV105Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Marcahomologawwds_14_marcahomousuario2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV105Marcahomologawwds_14_marcahomousuario2)");
			}
			else
			{
				GXv_int3[18] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int3[19] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int3[20] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int3[21] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV106Marcahomologawwds_15_marcahomofecha2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV106Marcahomologawwds_15_marcahomofecha2)");
			}
			else
			{
				GXv_int3[22] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV107Marcahomologawwds_16_marcahomofecha_to2) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV107Marcahomologawwds_16_marcahomofecha_to2)");
			}
			else
			{
				GXv_int3[23] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV108Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				GXv_int3[24] = 1;
			}
			if ( AV100Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV101Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV102Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Marcahomologawwds_17_marcahomohora2)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV108Marcahomologawwds_17_marcahomohora2)");
			}
			else
			{
				GXv_int3[25] = 1;
			}
			// Slot 3 in the count, indices 26 to 38, guarded by the third enabled flag.
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV112Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				GXv_int3[26] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Marcahomologawwds_21_marcareal3)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like '%' + @lV112Marcahomologawwds_21_marcareal3)");
			}
			else
			{
				GXv_int3[27] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like @lV113Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				GXv_int3[28] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Marcahomologawwds_22_marcahomo3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomo] like '%' + @lV113Marcahomologawwds_22_marcahomo3)");
			}
			else
			{
				GXv_int3[29] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV114Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				GXv_int3[30] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Marcahomologawwds_23_marcahomousuario3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like '%' + @lV114Marcahomologawwds_23_marcahomousuario3)");
			}
			else
			{
				GXv_int3[31] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] < @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int3[32] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] = @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int3[33] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] > @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int3[34] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV115Marcahomologawwds_24_marcahomofecha3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV115Marcahomologawwds_24_marcahomofecha3)");
			}
			else
			{
				GXv_int3[35] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV116Marcahomologawwds_25_marcahomofecha_to3) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV116Marcahomologawwds_25_marcahomofecha_to3)");
			}
			else
			{
				GXv_int3[36] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV117Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				GXv_int3[37] = 1;
			}
			if ( AV109Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV111Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Marcahomologawwds_26_marcahomohora3)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like '%' + @lV117Marcahomologawwds_26_marcahomohora3)");
			}
			else
			{
				GXv_int3[38] = 1;
			}
			// The column filters keep the same selection-over-text precedence as the page query,
			// indices 39 to 47.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Marcahomologawwds_28_tfmarcareal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Marcahomologawwds_27_tfmarcareal)) ) )
			{
				AddWhere(sWhereString, "([MarcaReal] like @lV118Marcahomologawwds_27_tfmarcareal)");
			}
			else
			{
				GXv_int3[39] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Marcahomologawwds_28_tfmarcareal_sel)) )
			{
				AddWhere(sWhereString, "([MarcaReal] = @AV119Marcahomologawwds_28_tfmarcareal_sel)");
			}
			else
			{
				GXv_int3[40] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Marcahomologawwds_30_tfmarcahomo_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomo] = @AV121Marcahomologawwds_30_tfmarcahomo_sel)");
			}
			else
			{
				GXv_int3[41] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123Marcahomologawwds_32_tfmarcahomousuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Marcahomologawwds_31_tfmarcahomousuario)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] like @lV122Marcahomologawwds_31_tfmarcahomousuario)");
			}
			else
			{
				GXv_int3[42] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Marcahomologawwds_32_tfmarcahomousuario_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoUsuario] = @AV123Marcahomologawwds_32_tfmarcahomousuario_sel)");
			}
			else
			{
				GXv_int3[43] = 1;
			}
			if ( ! (DateTime.MinValue==AV124Marcahomologawwds_33_tfmarcahomofecha) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] >= @AV124Marcahomologawwds_33_tfmarcahomofecha)");
			}
			else
			{
				GXv_int3[44] = 1;
			}
			if ( ! (DateTime.MinValue==AV125Marcahomologawwds_34_tfmarcahomofecha_to) )
			{
				AddWhere(sWhereString, "([MarcaHomoFecha] <= @AV125Marcahomologawwds_34_tfmarcahomofecha_to)");
			}
			else
			{
				GXv_int3[45] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV127Marcahomologawwds_36_tfmarcahomohora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Marcahomologawwds_35_tfmarcahomohora)) ) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] like @lV126Marcahomologawwds_35_tfmarcahomohora)");
			}
			else
			{
				GXv_int3[46] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Marcahomologawwds_36_tfmarcahomohora_sel)) )
			{
				AddWhere(sWhereString, "([MarcaHomoHora] = @AV127Marcahomologawwds_36_tfmarcahomohora_sel)");
			}
			else
			{
				GXv_int3[47] = 1;
			}
			// With no qualifying filter the builder is empty, and the statement counts every row
			// in MarcaHomologa.
			scmdbuf += sWhereString;
			// Element 0 is the SQL text and element 1 is the 48 omission flags. This is the same
			// shape the page builder returns.
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Handles cursors 4 and 5, whose SQL depends on the call's filter values. dynConstraints
		/// is read strictly by position, so the caller must supply 44 values in this exact order
		/// and with these exact runtime types. Every other cursor number is passed to the base
		/// class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 4 :
					// Positions 0 to 7 are slot 1, 8 to 16 are slot 2 with its enabled flag first,
					// and 17 to 25 are slot 3. At 26 to 35 each selection comes before its text
					// value, for example 26 is tfmarcareal_sel and 27 is tfmarcareal. Positions 36
					// to 41 are row columns and 42 to 43 are the sort code and direction. An unbox
					// to the wrong type, such as a boxed int at 42, throws InvalidCastException.
					return conditional_H006C6(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (short)dynConstraints[42] , (bool)dynConstraints[43] );
				case 5 :
					// Uses the same 44-value layout as cursor 4, so one constraint array serves
					// both the page query and the count.
					return conditional_H006C7(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (short)dynConstraints[42] , (bool)dynConstraints[43] );
			}
			// Cursors 0 to 3 reach this fallback because their SQL is fixed in def.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns a new array of six cursors on each call. Each cursor wraps the CursorDef at the
		/// same position, so cursor n runs def[n].
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def must be filled before it is indexed below. Otherwise the first call would
			// dereference a null array.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so one table of definitions is shared by every instance of this helper once it
		/// has been built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Fills def the first time it is needed. Later calls find it non-null and return without
		/// rebuilding it.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls skip the whole block. Changes to the definitions therefore apply only to
			// a process that has not yet built def.
			if ( def == null )
			{
				// Cursors 0 to 3 take no parameters, so their lists are empty.
				Object[] prmH006C2;
				prmH006C2 = new Object[] {
				};
				Object[] prmH006C3;
				prmH006C3 = new Object[] {
				};
				Object[] prmH006C4;
				prmH006C4 = new Object[] {
				};
				Object[] prmH006C5;
				prmH006C5 = new Object[] {
				};
				// There are 51 entries, and position i matches flag index i from
				// conditional_H006C6. A name repeats when several alternative clauses use the same
				// value: @lV94 appears twice for the two LIKE forms, and @AV97 four times for <,
				// =, > and >=. Lengths follow the columns: 15 for MarcaReal, 2 for MarcaHomo, 30
				// for the user, 8 for hora. The last three entries are the paging values, and
				// @GXPagingTo2 is listed twice because it occurs twice in the SQL.
				Object[] prmH006C6;
				prmH006C6 = new Object[] {
				new ParDef("@lV94Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV94Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV95Marcahomologawwds_4_marcahomo1",GXType.NChar,2,0) ,
				new ParDef("@lV95Marcahomologawwds_4_marcahomo1",GXType.NChar,2,0) ,
				new ParDef("@lV96Marcahomologawwds_5_marcahomousuario1",GXType.NChar,30,0) ,
				new ParDef("@lV96Marcahomologawwds_5_marcahomousuario1",GXType.NChar,30,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV98Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV99Marcahomologawwds_8_marcahomohora1",GXType.NChar,8,0) ,
				new ParDef("@lV99Marcahomologawwds_8_marcahomohora1",GXType.NChar,8,0) ,
				new ParDef("@lV103Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV103Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV104Marcahomologawwds_13_marcahomo2",GXType.NChar,2,0) ,
				new ParDef("@lV104Marcahomologawwds_13_marcahomo2",GXType.NChar,2,0) ,
				new ParDef("@lV105Marcahomologawwds_14_marcahomousuario2",GXType.NChar,30,0) ,
				new ParDef("@lV105Marcahomologawwds_14_marcahomousuario2",GXType.NChar,30,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV107Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV108Marcahomologawwds_17_marcahomohora2",GXType.NChar,8,0) ,
				new ParDef("@lV108Marcahomologawwds_17_marcahomohora2",GXType.NChar,8,0) ,
				new ParDef("@lV112Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV112Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV113Marcahomologawwds_22_marcahomo3",GXType.NChar,2,0) ,
				new ParDef("@lV113Marcahomologawwds_22_marcahomo3",GXType.NChar,2,0) ,
				new ParDef("@lV114Marcahomologawwds_23_marcahomousuario3",GXType.NChar,30,0) ,
				new ParDef("@lV114Marcahomologawwds_23_marcahomousuario3",GXType.NChar,30,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV116Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV117Marcahomologawwds_26_marcahomohora3",GXType.NChar,8,0) ,
				new ParDef("@lV117Marcahomologawwds_26_marcahomohora3",GXType.NChar,8,0) ,
				new ParDef("@lV118Marcahomologawwds_27_tfmarcareal",GXType.NVarChar,15,0) ,
				new ParDef("@AV119Marcahomologawwds_28_tfmarcareal_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV121Marcahomologawwds_30_tfmarcahomo_sel",GXType.NChar,2,0) ,
				new ParDef("@lV122Marcahomologawwds_31_tfmarcahomousuario",GXType.NChar,30,0) ,
				new ParDef("@AV123Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.NChar,30,0) ,
				new ParDef("@AV124Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
				new ParDef("@AV125Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV126Marcahomologawwds_35_tfmarcahomohora",GXType.NChar,8,0) ,
				new ParDef("@AV127Marcahomologawwds_36_tfmarcahomohora_sel",GXType.NChar,8,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				// Same as the first 48 entries of prmH006C6, without the paging values, so the
				// flag indices from conditional_H006C7 line up one for one.
				Object[] prmH006C7;
				prmH006C7 = new Object[] {
				new ParDef("@lV94Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV94Marcahomologawwds_3_marcareal1",GXType.NVarChar,15,0) ,
				new ParDef("@lV95Marcahomologawwds_4_marcahomo1",GXType.NChar,2,0) ,
				new ParDef("@lV95Marcahomologawwds_4_marcahomo1",GXType.NChar,2,0) ,
				new ParDef("@lV96Marcahomologawwds_5_marcahomousuario1",GXType.NChar,30,0) ,
				new ParDef("@lV96Marcahomologawwds_5_marcahomousuario1",GXType.NChar,30,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV97Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
				new ParDef("@AV98Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV99Marcahomologawwds_8_marcahomohora1",GXType.NChar,8,0) ,
				new ParDef("@lV99Marcahomologawwds_8_marcahomohora1",GXType.NChar,8,0) ,
				new ParDef("@lV103Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV103Marcahomologawwds_12_marcareal2",GXType.NVarChar,15,0) ,
				new ParDef("@lV104Marcahomologawwds_13_marcahomo2",GXType.NChar,2,0) ,
				new ParDef("@lV104Marcahomologawwds_13_marcahomo2",GXType.NChar,2,0) ,
				new ParDef("@lV105Marcahomologawwds_14_marcahomousuario2",GXType.NChar,30,0) ,
				new ParDef("@lV105Marcahomologawwds_14_marcahomousuario2",GXType.NChar,30,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV106Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
				new ParDef("@AV107Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV108Marcahomologawwds_17_marcahomohora2",GXType.NChar,8,0) ,
				new ParDef("@lV108Marcahomologawwds_17_marcahomohora2",GXType.NChar,8,0) ,
				new ParDef("@lV112Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV112Marcahomologawwds_21_marcareal3",GXType.NVarChar,15,0) ,
				new ParDef("@lV113Marcahomologawwds_22_marcahomo3",GXType.NChar,2,0) ,
				new ParDef("@lV113Marcahomologawwds_22_marcahomo3",GXType.NChar,2,0) ,
				new ParDef("@lV114Marcahomologawwds_23_marcahomousuario3",GXType.NChar,30,0) ,
				new ParDef("@lV114Marcahomologawwds_23_marcahomousuario3",GXType.NChar,30,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
				new ParDef("@AV116Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV117Marcahomologawwds_26_marcahomohora3",GXType.NChar,8,0) ,
				new ParDef("@lV117Marcahomologawwds_26_marcahomohora3",GXType.NChar,8,0) ,
				new ParDef("@lV118Marcahomologawwds_27_tfmarcareal",GXType.NVarChar,15,0) ,
				new ParDef("@AV119Marcahomologawwds_28_tfmarcareal_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV121Marcahomologawwds_30_tfmarcahomo_sel",GXType.NChar,2,0) ,
				new ParDef("@lV122Marcahomologawwds_31_tfmarcahomousuario",GXType.NChar,30,0) ,
				new ParDef("@AV123Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.NChar,30,0) ,
				new ParDef("@AV124Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
				new ParDef("@AV125Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
				new ParDef("@lV126Marcahomologawwds_35_tfmarcahomohora",GXType.NChar,8,0) ,
				new ParDef("@AV127Marcahomologawwds_36_tfmarcahomohora_sel",GXType.NChar,8,0)
				};
				// Array position is the cursor number. Positions 0 to 3 hold the same Marcas query
				// ordered by MarcaNombre. Positions 4 and 5 get their SQL per call from
				// getDynamicStatement and pair it with the parameter lists above.
				def = new CursorDef[] {
					new CursorDef("H006C2", "SELECT [MarcaCodigo], [MarcaNombre] FROM [Marcas] ORDER BY [MarcaNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C2,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006C3", "SELECT [MarcaCodigo], [MarcaNombre] FROM [Marcas] ORDER BY [MarcaNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C3,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006C4", "SELECT [MarcaCodigo], [MarcaNombre] FROM [Marcas] ORDER BY [MarcaNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C4,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006C5", "SELECT [MarcaCodigo], [MarcaNombre] FROM [Marcas] ORDER BY [MarcaNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C5,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006C6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C6,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006C7", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C7,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each typed buffer array, chosen by cursor
		/// number. Each cast must match the buffer type the caller allocated, or an
		/// InvalidCastException is thrown.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// For the Marcas lookups, buffer 0 is the two-character MarcaCodigo, buffer 1 is
				// MarcaNombre and buffer 2 records whether MarcaNombre was NULL. The same layout
				// repeats for cursors 1 to 3.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Positions follow the SELECT list in conditional_H006C6. Buffers alternate
				// between value and null flag: buffers 0 and 1 are hora, 2 and 3 fecha, 4 and 5
				// usuario, 6 and 7 homo. Buffer 8 is MarcaReal, read as a varchar. The fixed
				// lengths 8, 30 and 2 match the ParDef sizes for those columns.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 30);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 2);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					return;
				// The count cursor returns one row with a single column, which is read as a long
				// into buffer 0.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// Explicit interface implementation that passes binding for every cursor to the base class
		/// unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] buf)
		{
			base.setParameters(cursor, stmt, buf);
		}
	}

}
