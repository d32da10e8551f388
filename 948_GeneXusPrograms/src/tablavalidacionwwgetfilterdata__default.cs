/*
 * Builds three SQL Server queries over the TablaValidacion table, all sharing one set of optional
 * filters, and copies the rows they return into caller buffers. getDynamicStatement picks a query
 * builder by cursor index (0, 1 or 2) and unpacks a positional constraint array into its typed
 * arguments. Each builder returns the SQL text together with a 12-slot flag array that lines up
 * with the parameter list declared in cursorDefinitions. getCursors makes sure those static
 * definitions exist before wrapping them. getResults then reads each fetched row by column
 * position, so every SELECT list and its matching case there must keep the same column order.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Text;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor index is the shared key across getDynamicStatement, getCursors, cursorDefinitions and
	/// getResults: 0 yields distinct ids, 1 full rows ordered by name, 2 full rows ordered by
	/// pattern.
	/// </summary>
	public class tablavalidacionwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper  {
		/// <summary>
		/// Static, so one set of cursor definitions is shared by every instance; it stays null
		/// until cursorDefinitions first runs, and its positions 0 to 2 match the cursor numbers.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds the SQL for cursor 0, which lists each distinct TipoValidacionId that passes the
		/// filters. Returns a two-element array holding the SQL string and the flag array. The
		/// parameters A1257TipoValidacionEstado, A1249TipoValidacionName, A1220TipoValidacionId,
		/// A1256TipoValidacionPattern and context are accepted but play no part in the text
		/// produced.
		/// </summary>
		protected  Object[] conditional_P00CU2( IGxContext context ,
															  short A1257TipoValidacionEstado ,
															  GxSimpleCollection<short> AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
															  String AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ,
															  short AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
															  String AV54Tablavalidacionwwds_3_tipovalidacionname1 ,
															  bool AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
															  String AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ,
															  short AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
															  String AV58Tablavalidacionwwds_7_tipovalidacionname2 ,
															  bool AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
															  String AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ,
															  short AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
															  String AV62Tablavalidacionwwds_11_tipovalidacionname3 ,
															  String AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ,
															  String AV63Tablavalidacionwwds_12_tftipovalidacionid ,
															  String AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ,
															  String AV65Tablavalidacionwwds_14_tftipovalidacionname ,
															  String AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
															  String AV67Tablavalidacionwwds_16_tftipovalidacionpattern ,
															  int AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ,
															  String A1249TipoValidacionName ,
															  String A1220TipoValidacionId ,
															  String A1256TipoValidacionPattern )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// One slot per entry in prmP00CU2, in the same order; a slot left at 0 means its
			// parameterised clause was added, while 1 marks that clause as left out of the WHERE
			// text.
			short[] GXv_int31 = new short[12];
			// Element 0 gets the finished SQL and element 1 the flag array; getDynamicStatement
			// returns this pair unchanged.
			Object[] GXv_Object32 = new Object[2];
			// The inner query carries its own ORDER BY, which SQL Server allows inside a derived
			// table only together with TOP, hence TOP(100) PERCENT. The outer DISTINCT replaces
			// every column except TipoValidacionId with NULL, so rows collapse to one per id while
			// the four-column shape that getResults case 0 reads is kept.
			scmdbuf = "SELECT DISTINCT NULL AS [TipoValidacionEstado], NULL AS [TipoValidacionPattern], [TipoValidacionId], NULL AS [TipoValidacionName] FROM ( SELECT TOP(100) PERCENT [TipoValidacionEstado], [TipoValidacionPattern], [TipoValidacionId], [TipoValidacionName] FROM [TablaValidacion]";
			// First dynamic filter, operator 0: a LIKE on the name with the parameter used as
			// given. It applies only when the selector is exactly "TIPOVALIDACIONNAME" and the
			// value is non-blank after trailing spaces are trimmed. This filter has no enabled
			// flag, unlike filters 2 and 3.
			if ( ( StringUtil.StrCmp(AV52Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV54Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int31[0] = 1;
			}
			// Operator 1 prefixes '%' in SQL, so the name must end with the value. Example:
			// selector "TIPOVALIDACIONNAME", operator 1, value "abc  ": RTrim gives "abc", so the
			// block above flags slot 0 and this clause is added with slot 1 left at 0. Any other
			// operator value adds neither clause and sets both slots to 1.
			if ( ( StringUtil.StrCmp(AV52Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV54Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int31[1] = 1;
			}
			// Second dynamic filter: the same two LIKE forms as the first, but also gated by the
			// enabled flag. When that flag is false, slots 2 and 3 are both flagged whatever the
			// selector holds.
			if ( AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV58Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int31[2] = 1;
			}
			if ( AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV58Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int31[3] = 1;
			}
			// Third dynamic filter, gated by its own enabled flag, with its clauses tracked in
			// slots 4 and 5.
			if ( AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV62Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int31[4] = 1;
			}
			if ( AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV62Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int31[5] = 1;
			}
			// A LIKE on the id is used only while no exact id selection is present. This keeps it
			// mutually exclusive with the equality below, so at most one of slots 6 and 7 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablavalidacionwwds_12_tftipovalidacionid)) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] like @lV63Tablavalidacionwwds_12_tftipovalidacionid)");
			}
			else
			{
				GXv_int31[6] = 1;
			}
			// A non-blank selection wins and becomes an equality test. Example: selection "A1"
			// with text "A" flags slot 6, adds "[TipoValidacionId] = @...", and leaves slot 7 at
			// 0. When both are blank, both slots are flagged and the id is not filtered.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] = @AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)");
			}
			else
			{
				GXv_int31[7] = 1;
			}
			// Name column filter, with the same rule: LIKE only when the exact selection is blank
			// (slot 8), equality when it is set (slot 9).
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Tablavalidacionwwds_14_tftipovalidacionname)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV65Tablavalidacionwwds_14_tftipovalidacionname)");
			}
			else
			{
				GXv_int31[8] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] = @AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)");
			}
			else
			{
				GXv_int31[9] = 1;
			}
			// Pattern column filter, with the same rule: LIKE in slot 10 and equality in slot 11.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablavalidacionwwds_16_tftipovalidacionpattern)) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] like @lV67Tablavalidacionwwds_16_tftipovalidacionpattern)");
			}
			else
			{
				GXv_int31[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] = @AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)");
			}
			else
			{
				GXv_int31[11] = 1;
			}
			// The state filter puts the collection's values into the SQL text as an IN list built
			// with the SQL Server dialect, so it uses no parameter and no flag slot. It is driven
			// by the separate count argument, not by inspecting the collection, and a count of 0
			// leaves the state column unfiltered.
			if ( AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels, "[TipoValidacionEstado] IN (", ")") + ")");
			}
			// The append order matters: the WHERE clauses must come before the inner ORDER BY, and
			// the derived table must be closed and aliased before the outer ORDER BY, or the
			// statement will not parse.
			scmdbuf += sWhereString.ToString();
			scmdbuf = scmdbuf + " ORDER BY [TipoValidacionId]";
			// Closes the derived table and names it DistinctT, which SQL Server requires for a
			// subquery in FROM.
			scmdbuf += ") DistinctT";
			// The outer ORDER BY is the one that fixes the order of the returned ids; the inner
			// ordering only exists because of the TOP construct.
			scmdbuf += " ORDER BY [TipoValidacionId]";
			GXv_Object32[0] = scmdbuf;
			GXv_Object32[1] = GXv_int31;
			return GXv_Object32 ;
		}

		/// <summary>
		/// Builds the SQL for cursor 1: full rows from the same filters, sorted by name. It has no
		/// DISTINCT, so rows that share a name each come back. The flag slots and filter rules are
		/// the same as in conditional_P00CU2.
		/// </summary>
		protected Object[] conditional_P00CU3( IGxContext context ,
															  short A1257TipoValidacionEstado ,
															  GxSimpleCollection<short> AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
															  String AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ,
															  short AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
															  String AV54Tablavalidacionwwds_3_tipovalidacionname1 ,
															  bool AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
															  String AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ,
															  short AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
															  String AV58Tablavalidacionwwds_7_tipovalidacionname2 ,
															  bool AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
															  String AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ,
															  short AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
															  String AV62Tablavalidacionwwds_11_tipovalidacionname3 ,
															  String AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ,
															  String AV63Tablavalidacionwwds_12_tftipovalidacionid ,
															  String AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ,
															  String AV65Tablavalidacionwwds_14_tftipovalidacionname ,
															  String AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
															  String AV67Tablavalidacionwwds_16_tftipovalidacionpattern ,
															  int AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ,
															  String A1249TipoValidacionName ,
															  String A1220TipoValidacionId ,
															  String A1256TipoValidacionPattern )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Twelve flags aligned with prmP00CU3, set to 1 for each parameterised clause that is
			// not added.
			short[] GXv_int33 = new short[12];
			Object[] GXv_Object34 = new Object[2];
			// Column order is name, state, pattern, id, and getResults case 1 reads columns 1 to 4
			// in exactly this order.
			scmdbuf = "SELECT [TipoValidacionName], [TipoValidacionEstado], [TipoValidacionPattern], [TipoValidacionId] FROM [TablaValidacion]";
			if ( ( StringUtil.StrCmp(AV52Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV54Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int33[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV52Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV54Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int33[1] = 1;
			}
			// Filters 2 and 3 apply only when their enabled flags are true; with a flag false,
			// their slots (2 and 3, or 4 and 5) are set to 1.
			if ( AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV58Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int33[2] = 1;
			}
			if ( AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV58Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int33[3] = 1;
			}
			if ( AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV62Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int33[4] = 1;
			}
			if ( AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV62Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int33[5] = 1;
			}
			// Exact selections take precedence over LIKE text for the id, name and pattern, in
			// slot pairs 6 and 7, 8 and 9, and 10 and 11.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablavalidacionwwds_12_tftipovalidacionid)) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] like @lV63Tablavalidacionwwds_12_tftipovalidacionid)");
			}
			else
			{
				GXv_int33[6] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] = @AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)");
			}
			else
			{
				GXv_int33[7] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Tablavalidacionwwds_14_tftipovalidacionname)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV65Tablavalidacionwwds_14_tftipovalidacionname)");
			}
			else
			{
				GXv_int33[8] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] = @AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)");
			}
			else
			{
				GXv_int33[9] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablavalidacionwwds_16_tftipovalidacionpattern)) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] like @lV67Tablavalidacionwwds_16_tftipovalidacionpattern)");
			}
			else
			{
				GXv_int33[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] = @AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)");
			}
			else
			{
				GXv_int33[11] = 1;
			}
			// The state IN list is written straight into the text and leaves the flag array
			// untouched.
			if ( AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels, "[TipoValidacionEstado] IN (", ")") + ")");
			}
			scmdbuf += sWhereString.ToString();
			// Unlike cursor 0 there is no derived table here, so the ORDER BY follows the WHERE
			// text directly.
			scmdbuf = scmdbuf + " ORDER BY [TipoValidacionName]";
			GXv_Object34[0] = scmdbuf;
			GXv_Object34[1] = GXv_int33;
			return GXv_Object34 ;
		}

		/// <summary>
		/// Builds the SQL for cursor 2: the same filters and flag layout as the other two builders,
		/// but the rows are sorted by pattern.
		/// </summary>
		protected Object[] conditional_P00CU4( IGxContext context ,
															  short A1257TipoValidacionEstado ,
															  GxSimpleCollection<short> AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
															  String AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ,
															  short AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
															  String AV54Tablavalidacionwwds_3_tipovalidacionname1 ,
															  bool AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
															  String AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ,
															  short AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
															  String AV58Tablavalidacionwwds_7_tipovalidacionname2 ,
															  bool AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
															  String AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ,
															  short AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
															  String AV62Tablavalidacionwwds_11_tipovalidacionname3 ,
															  String AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ,
															  String AV63Tablavalidacionwwds_12_tftipovalidacionid ,
															  String AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ,
															  String AV65Tablavalidacionwwds_14_tftipovalidacionname ,
															  String AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
															  String AV67Tablavalidacionwwds_16_tftipovalidacionpattern ,
															  int AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ,
															  String A1249TipoValidacionName ,
															  String A1220TipoValidacionId ,
															  String A1256TipoValidacionPattern )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Twelve flags aligned with prmP00CU4, one per clause below that takes a parameter.
			short[] GXv_int35 = new short[12];
			Object[] GXv_Object36 = new Object[2];
			// Pattern comes first here, followed by state, id and name; getResults case 2 depends
			// on this exact order.
			scmdbuf = "SELECT [TipoValidacionPattern], [TipoValidacionEstado], [TipoValidacionId], [TipoValidacionName] FROM [TablaValidacion]";
			if ( ( StringUtil.StrCmp(AV52Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV54Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int35[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV52Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV54Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int35[1] = 1;
			}
			if ( AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV58Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int35[2] = 1;
			}
			if ( AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV58Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int35[3] = 1;
			}
			if ( AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV62Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int35[4] = 1;
			}
			if ( AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like '%' + @lV62Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int35[5] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablavalidacionwwds_12_tftipovalidacionid)) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] like @lV63Tablavalidacionwwds_12_tftipovalidacionid)");
			}
			else
			{
				GXv_int35[6] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionId] = @AV64Tablavalidacionwwds_13_tftipovalidacionid_sel)");
			}
			else
			{
				GXv_int35[7] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Tablavalidacionwwds_14_tftipovalidacionname)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] like @lV65Tablavalidacionwwds_14_tftipovalidacionname)");
			}
			else
			{
				GXv_int35[8] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionName] = @AV66Tablavalidacionwwds_15_tftipovalidacionname_sel)");
			}
			else
			{
				GXv_int35[9] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablavalidacionwwds_16_tftipovalidacionpattern)) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] like @lV67Tablavalidacionwwds_16_tftipovalidacionpattern)");
			}
			else
			{
				GXv_int35[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)) )
			{
				AddWhere(sWhereString, "([TipoValidacionPattern] = @AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel)");
			}
			else
			{
				GXv_int35[11] = 1;
			}
			// A count of 0 adds no state condition, so rows of every state are returned.
			if ( AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels, "[TipoValidacionEstado] IN (", ")") + ")");
			}
			scmdbuf += sWhereString.ToString();
			// Sorting is on the pattern column, the same column that getResults case 2 reads
			// first.
			scmdbuf = scmdbuf + " ORDER BY [TipoValidacionPattern]";
			GXv_Object36[0] = scmdbuf;
			GXv_Object36[1] = GXv_int35;
			return GXv_Object36 ;
		}

		/// <summary>
		/// Chooses the builder for the given cursor and casts dynConstraints by position. The array
		/// must have at least 23 entries of the expected types, or a cast or index exception is
		/// raised. Cursor numbers other than 0 to 2 go to the base implementation.
		/// </summary>
		public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Index layout: 0 state value, 1 state collection, 2 to 12 the three dynamic
					// filters (selector, operator, value, plus an enabled flag for filters 2 and
					// 3). Then 13 to 18 hold the column filters as selection before text for id,
					// name and pattern, 19 the state count, and 20 to 22 name, id and pattern.
					return conditional_P00CU2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] );
				case 1 :
					return conditional_P00CU3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] );
				case 2 :
					return conditional_P00CU4(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] );
			}
			// Reached for any cursor number that has no case above.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns one ForEachCursor per definition, in the order 0, 1, 2 that the other methods
		/// use as cursor numbers.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, because def is null until cursorDefinitions fills it and indexing it
			// earlier would throw.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Declares the parameter lists and cursor definitions once per process and stores them in
		/// the static def field.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls skip the work because the definitions are already cached.
			if ( def == null )
			 {
				 Object[] prmP00CU2;
				 // Entries follow the flag-slot order 0 to 11. A name appears twice when both of
				 // its LIKE forms refer to it, yet only one of the two can be added because the
				 // operator is either 0 or 1. Sizes match the column reads in getResults: 20 for
				 // name, 3 for id, and 200 variable-length for pattern.
				 prmP00CU2 = new Object[] {
				new ParDef("@lV54Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV54Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV58Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV58Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV62Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV62Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV63Tablavalidacionwwds_12_tftipovalidacionid",GXType.NChar,3,0) ,
				new ParDef("@AV64Tablavalidacionwwds_13_tftipovalidacionid_sel",GXType.NChar,3,0) ,
				new ParDef("@lV65Tablavalidacionwwds_14_tftipovalidacionname",GXType.NChar,20,0) ,
				new ParDef("@AV66Tablavalidacionwwds_15_tftipovalidacionname_sel",GXType.NChar,20,0) ,
				new ParDef("@lV67Tablavalidacionwwds_16_tftipovalidacionpattern",GXType.NVarChar,200,0) ,
				new ParDef("@AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel",GXType.NVarChar,200,0)
				} ;
				Object[] prmP00CU3;
				 prmP00CU3 = new Object[] {
				new ParDef("@lV54Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV54Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV58Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV58Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV62Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV62Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV63Tablavalidacionwwds_12_tftipovalidacionid",GXType.NChar,3,0) ,
				new ParDef("@AV64Tablavalidacionwwds_13_tftipovalidacionid_sel",GXType.NChar,3,0) ,
				new ParDef("@lV65Tablavalidacionwwds_14_tftipovalidacionname",GXType.NChar,20,0) ,
				new ParDef("@AV66Tablavalidacionwwds_15_tftipovalidacionname_sel",GXType.NChar,20,0) ,
				new ParDef("@lV67Tablavalidacionwwds_16_tftipovalidacionpattern",GXType.NVarChar,200,0) ,
				new ParDef("@AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel",GXType.NVarChar,200,0)
				} ;
				Object[] prmP00CU4;
				 prmP00CU4 = new Object[] {
				new ParDef("@lV54Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV54Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV58Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV58Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV62Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV62Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV63Tablavalidacionwwds_12_tftipovalidacionid",GXType.NChar,3,0) ,
				new ParDef("@AV64Tablavalidacionwwds_13_tftipovalidacionid_sel",GXType.NChar,3,0) ,
				new ParDef("@lV65Tablavalidacionwwds_14_tftipovalidacionname",GXType.NChar,20,0) ,
				new ParDef("@AV66Tablavalidacionwwds_15_tftipovalidacionname_sel",GXType.NChar,20,0) ,
				new ParDef("@lV67Tablavalidacionwwds_16_tftipovalidacionpattern",GXType.NVarChar,200,0) ,
				new ParDef("@AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel",GXType.NVarChar,200,0)
				} ;
				// Each definition's parameter list is paired with the builder of the same cursor
				// number.
				def= new CursorDef[] {
					new CursorDef("P00CU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CU2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00CU3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CU3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00CU4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CU4,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into the first element of each
		/// caller-supplied array in buf. Column ordinals are 1-based and must match that cursor's
		/// SELECT list. A wasNull flag follows every column except the id, and an unknown cursor
		/// writes nothing.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 reads state, pattern, id, name. Only the id is real data; the other
					// three come back as the NULL columns of the DISTINCT query, so their wasNull
					// flags carry that fact.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 3);
						((String[]) buf[5])[0] = rslt.getString(4, 20);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						return;
					// Cursor 1 reads name as 20 characters, state, pattern as a long string, and
					// id as 3 characters, following the order of its SELECT.
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 20);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((String[]) buf[6])[0] = rslt.getString(4, 3);
						return;
					// Cursor 2 reads pattern, state, id and name, mirroring its SELECT list. Here
					// buf[4] holds the id and buf[5] the name, as in case 0 but unlike case 1.
					case 2 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 3);
						((String[]) buf[5])[0] = rslt.getString(4, 20);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						return;
			}
		}

	}

}
