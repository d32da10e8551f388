/*
 * Builds and reads the SQL Server queries behind a filtered, sorted and paged list of
 * TablaValidacion rows. Cursor 0 returns one page of four columns, and cursor 1 counts the rows
 * that match the same filters. getDynamicStatement assembles either statement on each call from
 * positional filter values, while cursorDefinitions declares, once, the ordered parameter lists
 * that the statements name. Each builder returns the SQL together with a short array: slot i holds
 * 1 when parameter i of the matching list has no clause in that SQL. getResults then copies each
 * fetched row into one-element buffers supplied by the caller, in SELECT column order.
 */
using System;
using System.Collections;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Serves as the IDataStoreHelper for this list, so the data layer asks it for cursors,
	/// per-call SQL and row decoding by cursor index (0 = page, 1 = count).
	/// </summary>
	public class tablavalidacionww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the paged row query. It uses only the filter, order and flag arguments; the
		/// A-prefixed column arguments are accepted but do not change the SQL.
		/// </summary>
		protected Object[] conditional_H00832( IGxContext context ,
															 short A1257TipoValidacionEstado ,
															 GxSimpleCollection<short> AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
															 String AV68Tablavalidacionwwds_1_dynamicfiltersselector1 ,
															 short AV69Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
															 String AV70Tablavalidacionwwds_3_tipovalidacionname1 ,
															 bool AV71Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
															 String AV72Tablavalidacionwwds_5_dynamicfiltersselector2 ,
															 short AV73Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
															 String AV74Tablavalidacionwwds_7_tipovalidacionname2 ,
															 bool AV75Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
															 String AV76Tablavalidacionwwds_9_dynamicfiltersselector3 ,
															 short AV77Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
															 String AV78Tablavalidacionwwds_11_tipovalidacionname3 ,
															 String AV80Tablavalidacionwwds_13_tftipovalidacionid_sel ,
															 String AV79Tablavalidacionwwds_12_tftipovalidacionid ,
															 String AV82Tablavalidacionwwds_15_tftipovalidacionname_sel ,
															 String AV81Tablavalidacionwwds_14_tftipovalidacionname ,
															 String AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
															 String AV83Tablavalidacionwwds_16_tftipovalidacionpattern ,
															 int AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ,
															 String A1249TipoValidacionName ,
															 String A1220TipoValidacionId ,
															 String A1256TipoValidacionPattern ,
															 short AV14OrderedBy ,
															 bool AV15OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int13;
			// Sized to the 15 entries of prmH00832. Only slots 0–11 are ever set, so the three
			// paging slots 12–14 stay 0 and are never flagged as absent.
			GXv_int13 = new short [15];
			Object[] GXv_Object14;
			GXv_Object14 = new Object [2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			// The column order here must match the reads in getResults case 0: Estado, Pattern,
			// Name, Id.
			sSelectString = " [TipoValidacionEstado], [TipoValidacionPattern], [TipoValidacionName], [TipoValidacionId]";
			sFromString = " FROM [TablaValidacion]";
			sOrderString = "";
			// The first dynamic filter has no enabled flag, unlike filters 2 and 3. It applies
			// whenever the selector is TIPOVALIDACIONNAME and the value is not blank after RTrim,
			// so a value of "   " adds no clause and sets slot 0.
			if ( ( StringUtil.StrCmp(AV68Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV69Tablavalidacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Tablavalidacionwwds_3_tipovalidacionname1))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV70Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int13[0] = 1;
			}
			// Operator 1 adds a leading '%' in SQL that operator 0 lacks, so the match can begin
			// anywhere in the name. Both clauses use one parameter name but take separate slots (0
			// and 1); only one can be added, because the operator cannot be both 0 and 1.
			if ( ( StringUtil.StrCmp(AV68Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV69Tablavalidacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Tablavalidacionwwds_3_tipovalidacionname1))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV70Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int13[1] = 1;
			}
			// Filters 2 and 3 follow the same pattern as filter 1, but each also needs its enabled
			// flag set. With the flag false, both of its slots are marked absent, whatever the
			// selector and value are.
			if ( AV71Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV73Tablavalidacionwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tablavalidacionwwds_7_tipovalidacionname2))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV74Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int13[2] = 1;
			}
			if ( AV71Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV73Tablavalidacionwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tablavalidacionwwds_7_tipovalidacionname2))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV74Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int13[3] = 1;
			}
			if ( AV75Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV77Tablavalidacionwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tablavalidacionwwds_11_tipovalidacionname3))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV78Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int13[4] = 1;
			}
			if ( AV75Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV77Tablavalidacionwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tablavalidacionwwds_11_tipovalidacionname3))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV78Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int13[5] = 1;
			}
			// Exact selection beats text search for Id: the LIKE clause is added only when the
			// _sel value is blank. For example, _sel "A1" with search text "A" adds only the
			// equality clause, so slot 6 is flagged and slot 7 is not.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV80Tablavalidacionwwds_13_tftipovalidacionid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Tablavalidacionwwds_12_tftipovalidacionid))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] like @lV79Tablavalidacionwwds_12_tftipovalidacionid)");
			}
			else
			{
				GXv_int13[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Tablavalidacionwwds_13_tftipovalidacionid_sel))) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] = @AV80Tablavalidacionwwds_13_tftipovalidacionid_sel)");
			}
			else
			{
				GXv_int13[7] = 1;
			}
			// Name uses the same rule: a non-blank _sel gives equality (slot 9), otherwise
			// non-blank search text gives LIKE (slot 8).
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tablavalidacionwwds_15_tftipovalidacionname_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Tablavalidacionwwds_14_tftipovalidacionname))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV81Tablavalidacionwwds_14_tftipovalidacionname)");
			}
			else
			{
				GXv_int13[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tablavalidacionwwds_15_tftipovalidacionname_sel))) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] = @AV82Tablavalidacionwwds_15_tftipovalidacionname_sel)");
			}
			else
			{
				GXv_int13[9] = 1;
			}
			// Pattern uses the same rule with slots 10 and 11. Its parameters are declared as
			// NVarChar(200), not fixed-width NChar.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Tablavalidacionwwds_16_tftipovalidacionpattern))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] like @lV83Tablavalidacionwwds_16_tftipovalidacionpattern)");
			}
			else
			{
				GXv_int13[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel))) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] = @AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel)");
			}
			else
			{
				GXv_int13[11] = 1;
			}
			// The Estado values are written into an IN list in the SQL text instead of being
			// bound, so this filter has no parameter slot. An empty collection (Count 0) adds no
			// clause and keeps every Estado value.
			if ( AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord)(new GxSqlServer())).ValueList((IList)AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels, "[TipoValidacionEstado] IN (", ")") + ")");
			}
			// The OrderedBy codes are 1 = Name, 2 = Id, 3 = Pattern and 4 = Estado, and OrderedDsc
			// adds DESC. For example, OrderedBy 3 with OrderedDsc true gives ORDER BY
			// [TipoValidacionPattern] DESC.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [TipoValidacionName]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [TipoValidacionName] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [TipoValidacionId]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [TipoValidacionId] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [TipoValidacionPattern]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [TipoValidacionPattern] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [TipoValidacionEstado]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [TipoValidacionEstado] DESC";
			}
			else
			{
				// Any other code, such as 0 or 5, falls back to Id ascending. SQL Server accepts
				// OFFSET/FETCH only after an ORDER BY, so this branch ensures the paged query
				// always has one.
				sOrderString += " ORDER BY [TipoValidacionId]";
			}
			// The page skips @GXPagingFrom2 rows and then returns @GXPagingTo2 rows. For example,
			// From 20 and To 10 give rows 21–30. A To of 0 or less becomes 1e9, which returns
			// every remaining row. To appears twice, which is why prmH00832 declares it twice.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Slot 0 holds the SQL text and slot 1 holds the absent-parameter flags, which line up
			// by position with prmH00832.
			GXv_Object14[0] = scmdbuf;
			GXv_Object14[1] = GXv_int13;
			return GXv_Object14 ;
		}

		/// <summary>
		/// Builds the count query for the same list. It repeats the filter logic of
		/// conditional_H00832 clause for clause, so the count matches the rows that paging can
		/// reach. Any filter changed in one method must be changed in the other too.
		/// </summary>
		protected Object[] conditional_H00833( IGxContext context ,
															 short A1257TipoValidacionEstado ,
															 GxSimpleCollection<short> AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
															 String AV68Tablavalidacionwwds_1_dynamicfiltersselector1 ,
															 short AV69Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
															 String AV70Tablavalidacionwwds_3_tipovalidacionname1 ,
															 bool AV71Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
															 String AV72Tablavalidacionwwds_5_dynamicfiltersselector2 ,
															 short AV73Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
															 String AV74Tablavalidacionwwds_7_tipovalidacionname2 ,
															 bool AV75Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
															 String AV76Tablavalidacionwwds_9_dynamicfiltersselector3 ,
															 short AV77Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
															 String AV78Tablavalidacionwwds_11_tipovalidacionname3 ,
															 String AV80Tablavalidacionwwds_13_tftipovalidacionid_sel ,
															 String AV79Tablavalidacionwwds_12_tftipovalidacionid ,
															 String AV82Tablavalidacionwwds_15_tftipovalidacionname_sel ,
															 String AV81Tablavalidacionwwds_14_tftipovalidacionname ,
															 String AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
															 String AV83Tablavalidacionwwds_16_tftipovalidacionpattern ,
															 int AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ,
															 String A1249TipoValidacionName ,
															 String A1220TipoValidacionId ,
															 String A1256TipoValidacionPattern ,
															 short AV14OrderedBy ,
															 bool AV15OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int15;
			// The array has 12 slots because the count query has no paging parameters, matching
			// the 12 entries of prmH00833.
			GXv_int15 = new short [12];
			Object[] GXv_Object16;
			GXv_Object16 = new Object [2];
			// There is no ORDER BY or paging here: OrderedBy and OrderedDsc are accepted but
			// ignored, since the sort order does not change a count.
			scmdbuf = "SELECT COUNT(*) FROM [TablaValidacion]";
			if ( ( StringUtil.StrCmp(AV68Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV69Tablavalidacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Tablavalidacionwwds_3_tipovalidacionname1))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV70Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int15[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV68Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV69Tablavalidacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Tablavalidacionwwds_3_tipovalidacionname1))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV70Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int15[1] = 1;
			}
			if ( AV71Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV73Tablavalidacionwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tablavalidacionwwds_7_tipovalidacionname2))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV74Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int15[2] = 1;
			}
			if ( AV71Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV73Tablavalidacionwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tablavalidacionwwds_7_tipovalidacionname2))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV74Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int15[3] = 1;
			}
			if ( AV75Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV77Tablavalidacionwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tablavalidacionwwds_11_tipovalidacionname3))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV78Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int15[4] = 1;
			}
			if ( AV75Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV77Tablavalidacionwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tablavalidacionwwds_11_tipovalidacionname3))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV78Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int15[5] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV80Tablavalidacionwwds_13_tftipovalidacionid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Tablavalidacionwwds_12_tftipovalidacionid))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] like @lV79Tablavalidacionwwds_12_tftipovalidacionid)");
			}
			else
			{
				GXv_int15[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Tablavalidacionwwds_13_tftipovalidacionid_sel))) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] = @AV80Tablavalidacionwwds_13_tftipovalidacionid_sel)");
			}
			else
			{
				GXv_int15[7] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tablavalidacionwwds_15_tftipovalidacionname_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Tablavalidacionwwds_14_tftipovalidacionname))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV81Tablavalidacionwwds_14_tftipovalidacionname)");
			}
			else
			{
				GXv_int15[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tablavalidacionwwds_15_tftipovalidacionname_sel))) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] = @AV82Tablavalidacionwwds_15_tftipovalidacionname_sel)");
			}
			else
			{
				GXv_int15[9] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Tablavalidacionwwds_16_tftipovalidacionpattern))) ) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] like @lV83Tablavalidacionwwds_16_tftipovalidacionpattern)");
			}
			else
			{
				GXv_int15[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel))) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] = @AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel)");
			}
			else
			{
				GXv_int15[11] = 1;
			}
			// This uses the same inlined IN list as the row query, so an empty collection adds no
			// clause here either.
			if ( AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord)(new GxSqlServer())).ValueList((IList)AV85Tablavalidacionwwds_18_tftipovalidacionestado_sels, "[TipoValidacionEstado] IN (", ")") + ")");
			}
			// The filter clauses are appended straight after the table name. With no active
			// filter, the query counts the whole table.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object16[0] = scmdbuf;
			GXv_Object16[1] = GXv_int15;
			return GXv_Object16 ;
		}

		/// <summary>
		/// Routes a cursor index to its SQL builder. dynConstraints is positional: slots 0–24 must
		/// hold the types cast below, in this order, or the unboxing cast throws.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
				IGxContext context ,
				Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Both cursors take an identical argument list, so the caller can build
						// one constraint array and reuse it for the page and for the count.
						return conditional_H00832(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
					case 1 :
						return conditional_H00833(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
			}
			// Cursor indexes other than 0 and 1 are left to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Makes sure the shared definitions exist before wrapping each one in a ForEachCursor. The
		/// array order (page, count) sets the cursor indexes used by getDynamicStatement and
		/// getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call to cursorDefinitions and then
		/// shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Does work only while def is null. Later calls return at once and reuse the existing
		/// arrays.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00832;
				 // Parameter declarations for the page query, in the order the flag array indexes
				 // them. Each clause gets its own entry even when two entries share a name.
				 // Lengths follow the columns: 20 for Name, 3 for Id and 200 for Pattern.
				 prmH00832 = new Object[] {
				new ParDef("@lV70Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV70Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV74Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV74Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV78Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV78Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV79Tablavalidacionwwds_12_tftipovalidacionid",GXType.NChar,3,0) ,
				new ParDef("@AV80Tablavalidacionwwds_13_tftipovalidacionid_sel",GXType.NChar,3,0) ,
				new ParDef("@lV81Tablavalidacionwwds_14_tftipovalidacionname",GXType.NChar,20,0) ,
				new ParDef("@AV82Tablavalidacionwwds_15_tftipovalidacionname_sel",GXType.NChar,20,0) ,
				new ParDef("@lV83Tablavalidacionwwds_16_tftipovalidacionpattern",GXType.NVarChar,200,0) ,
				new ParDef("@AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel",GXType.NVarChar,200,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				 Object[] prmH00833;
				 // These are the same first 12 declarations as the page query, without the three
				 // paging parameters.
				 prmH00833 = new Object[] {
				new ParDef("@lV70Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV70Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV74Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV74Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV78Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV78Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV79Tablavalidacionwwds_12_tftipovalidacionid",GXType.NChar,3,0) ,
				new ParDef("@AV80Tablavalidacionwwds_13_tftipovalidacionid_sel",GXType.NChar,3,0) ,
				new ParDef("@lV81Tablavalidacionwwds_14_tftipovalidacionname",GXType.NChar,20,0) ,
				new ParDef("@AV82Tablavalidacionwwds_15_tftipovalidacionname_sel",GXType.NChar,20,0) ,
				new ParDef("@lV83Tablavalidacionwwds_16_tftipovalidacionpattern",GXType.NVarChar,200,0) ,
				new ParDef("@AV84Tablavalidacionwwds_17_tftipovalidacionpattern_sel",GXType.NVarChar,200,0)
				} ;
				// The statement text given here is only the literal "scmdbuf". The real SQL is
				// produced on each call by getDynamicStatement, which passes the cursor index and
				// the current filter values.
				def= new CursorDef[] {
					new CursorDef("H00832", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00832,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00833", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00833,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into the caller's buffers. Each buffer is an
		/// array whose element 0 receives the value.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1–4 follow the SELECT order. Estado, Pattern and Name each have a
					// null flag in the next buffer. Id has none, and Name and Id are read as fixed
					// widths of 20 and 3.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 20);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((String[]) buf[6])[0] = rslt.getString(4, 3);
						return;
					// The count query returns a single column, which is read as a long.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

	}

}
