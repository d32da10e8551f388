/*
 * Builds and reads two SQL Server statements over the TiposOTDestinos table for a filtered, sorted
 * list: cursor 0 returns one page of rows, and cursor 1 counts every row that matches the same
 * filters. getCursors registers both cursors from a static definition table, which
 * cursorDefinitions builds once. At run time getDynamicStatement picks a builder by cursor index,
 * unpacks the caller's 25 constraint values in a fixed order, and returns the SQL text with a flag
 * array that has one entry per declared parameter. Binding goes through the base class, and
 * getResults copies each fetched row into the caller's typed buffers. The two builders must apply
 * identical filter logic so that the count agrees with the rows paged through.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	/// <summary>
	/// Serves exactly two cursors. The cursor index, 0 or 1, is the shared key across getCursors,
	/// getDynamicStatement, getResults and the def table, so a change to one cursor must be made at
	/// the same position in each of them.
	/// </summary>
	public class tiposotdestinosww__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first so that def is filled before it is indexed. Position i in
		/// the returned array is cursor i, the same number later passed to getDynamicStatement and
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
		/// Returns a two-element array: [0] is the SQL text and [1] is a short array aligned by
		/// position with the ParDef list prmH00582. An entry is set to 1 exactly when the clause
		/// that uses that parameter is left out. Entries 13 to 15, which belong to the paging
		/// parameters, stay 0 because the paging clause is always appended.
		/// </summary>
		protected Object[] conditional_H00582( IGxContext context ,
											   short A992OTDestinosEstado ,
											   GxSimpleCollection<short> AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels ,
											   string AV100Tiposotdestinoswwds_1_dynamicfiltersselector1 ,
											   short AV101Tiposotdestinoswwds_2_dynamicfiltersoperator1 ,
											   string AV102Tiposotdestinoswwds_3_otdestinosdesc1 ,
											   short AV103Tiposotdestinoswwds_4_otdestinosestado1 ,
											   bool AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 ,
											   string AV105Tiposotdestinoswwds_6_dynamicfiltersselector2 ,
											   short AV106Tiposotdestinoswwds_7_dynamicfiltersoperator2 ,
											   string AV107Tiposotdestinoswwds_8_otdestinosdesc2 ,
											   short AV108Tiposotdestinoswwds_9_otdestinosestado2 ,
											   bool AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 ,
											   string AV110Tiposotdestinoswwds_11_dynamicfiltersselector3 ,
											   short AV111Tiposotdestinoswwds_12_dynamicfiltersoperator3 ,
											   string AV112Tiposotdestinoswwds_13_otdestinosdesc3 ,
											   short AV113Tiposotdestinoswwds_14_otdestinosestado3 ,
											   string AV115Tiposotdestinoswwds_16_tftbcountry_sel ,
											   string AV114Tiposotdestinoswwds_15_tftbcountry ,
											   string AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel ,
											   string AV116Tiposotdestinoswwds_17_tfotdestinosdesc ,
											   int AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels_Count ,
											   string A990OTDestinosDesc ,
											   string A1tbCountry ,
											   short AV14OrderedBy ,
											   bool AV15OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf ;
			String sSelectString ;
			String sFromString ;
			String sOrderString ;
			// Sixteen slots, one per ParDef in prmH00582. They start at 0 and are set to 1 only in
			// the else branches below.
			short[] GXv_int3 = new short [16] ;
			Object[] GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT ";
			// The column order here is the order that getResults reads by position, 1 through 9.
			// Adding, removing or moving a column needs the matching change in getResults.
			sSelectString = " [OTDestinosHora], [OTDestinosFecha], [OTDestinosUsuario], [OTDestinosFechaProceso], [OTDestinosID]" ;
			sSelectString += ", [OTDestinosEstado], [OTDestinosCar], [OTDestinosDesc], [tbCountry]";
			sFromString = " FROM [TiposOTDestinos]";
			sOrderString = "";
			// The first dynamic filter has no enabled flag, unlike filters 2 and 3, so it applies
			// whenever its selector, operator and value all match. The value is right-trimmed only
			// for the emptiness test, so input made only of spaces counts as no filter. Operator 0
			// passes the parameter to like exactly as the caller supplied it.
			if ( ( StringUtil.StrCmp(AV100Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSDESC") == 0 ) && ( AV101Tiposotdestinoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Tiposotdestinoswwds_3_otdestinosdesc1))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV102Tiposotdestinoswwds_3_otdestinosdesc1)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			// Operator 1 puts '%' in front of the parameter, so the value may follow any leading
			// text. Both operator branches use the same parameter name, which is why prmH00582
			// lists it twice. Because the operator is a single number, at most one of the two
			// clauses is added. Example: selector "OTDESTINOSDESC", operator 1 and value "abc" set
			// flag 0 to 1, leave flag 1 at 0, and set flag 2 to 1.
			if ( ( StringUtil.StrCmp(AV100Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSDESC") == 0 ) && ( AV101Tiposotdestinoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Tiposotdestinoswwds_3_otdestinosdesc1))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like '%' + @lV102Tiposotdestinoswwds_3_otdestinosdesc1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// A state value of 0 means no state filter. Any non-zero value is compared for
			// equality, which makes 0 itself impossible to filter on through this path.
			if ( ( StringUtil.StrCmp(AV100Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSESTADO") == 0 ) && ! (0==AV103Tiposotdestinoswwds_4_otdestinosestado1) )
			{
				AddWhere(sWhereString, "([OTDestinosEstado] = @AV103Tiposotdestinoswwds_4_otdestinosestado1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// Filters 2 and 3 repeat the pattern of filter 1 but take part only when their enabled
			// flag is true. When the flag is false, all three of that filter's flags are set to 1.
			if ( AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV105Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSDESC") == 0 ) && ( AV106Tiposotdestinoswwds_7_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Tiposotdestinoswwds_8_otdestinosdesc2))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV107Tiposotdestinoswwds_8_otdestinosdesc2)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV105Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSDESC") == 0 ) && ( AV106Tiposotdestinoswwds_7_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Tiposotdestinoswwds_8_otdestinosdesc2))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like '%' + @lV107Tiposotdestinoswwds_8_otdestinosdesc2)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV105Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSESTADO") == 0 ) && ! (0==AV108Tiposotdestinoswwds_9_otdestinosestado2) )
			{
				AddWhere(sWhereString, "([OTDestinosEstado] = @AV108Tiposotdestinoswwds_9_otdestinosestado2)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSDESC") == 0 ) && ( AV111Tiposotdestinoswwds_12_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Tiposotdestinoswwds_13_otdestinosdesc3))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV112Tiposotdestinoswwds_13_otdestinosdesc3)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSDESC") == 0 ) && ( AV111Tiposotdestinoswwds_12_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Tiposotdestinoswwds_13_otdestinosdesc3))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like '%' + @lV112Tiposotdestinoswwds_13_otdestinosdesc3)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSESTADO") == 0 ) && ! (0==AV113Tiposotdestinoswwds_14_otdestinosestado3) )
			{
				AddWhere(sWhereString, "([OTDestinosEstado] = @AV113Tiposotdestinoswwds_14_otdestinosestado3)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			// The free-text country match is used only when no exact selection is given. Example:
			// selection "" and text "AB" add the like clause and leave flag 9 at 0, while flag 10
			// becomes 1.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV115Tiposotdestinoswwds_16_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Tiposotdestinoswwds_15_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV114Tiposotdestinoswwds_15_tftbcountry)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			// A non-blank exact selection takes precedence: the equality clause is added and the
			// like clause above has already been skipped. At most one country clause therefore
			// reaches the query.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Tiposotdestinoswwds_16_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV115Tiposotdestinoswwds_16_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// Uses the same precedence as country: the like clause applies only when no exact
			// description selection is present.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Tiposotdestinoswwds_17_tfotdestinosdesc))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV116Tiposotdestinoswwds_17_tfotdestinosdesc)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel))) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] = @AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			// The state list is written into the SQL text by ValueList, using GxSqlServer
			// formatting, rather than bound as a parameter, so it has no ParDef and no flag slot.
			// A count of 0 adds no clause. The count arrives as its own argument, separate from
			// the collection.
			if ( AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord)new GxSqlServer()).ValueList(AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels, "[OTDestinosEstado] IN (", ")") + ")");
			}
			// OrderedBy 1 sorts by description, 2 by country and 3 by state. OrderedDsc switches
			// to descending order.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OTDestinosDesc]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OTDestinosDesc] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [OTDestinosEstado]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [OTDestinosEstado] DESC";
			}
			else
			{
				// Any other OrderedBy value, for example 0, falls back to country and then ID,
				// with ID breaking ties among rows that share a country. Every path appends an
				// ORDER BY because SQL Server accepts OFFSET ... FETCH only after an ORDER BY.
				sOrderString += " ORDER BY [tbCountry], [OTDestinosID]";
			}
			// Skips @GXPagingFrom2 rows and returns the next @GXPagingTo2 rows. Example: From 20
			// and To 10 return rows 21 to 30. A To of 0 or less is replaced by 1e9 cast to
			// integer, which in effect returns every remaining row. To appears twice in the text,
			// which is why it is declared twice.
			scmdbuf = scmdbuf + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Builds the count statement with the same filter conditions and the same flag meaning. It
		/// has 13 slots, matching prmH00583, which has no paging entries. It adds no ORDER BY or
		/// OFFSET clause because only one number is returned.
		/// </summary>
		protected Object[] conditional_H00583( IGxContext context ,
											   short A992OTDestinosEstado ,
											   GxSimpleCollection<short> AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels ,
											   string AV100Tiposotdestinoswwds_1_dynamicfiltersselector1 ,
											   short AV101Tiposotdestinoswwds_2_dynamicfiltersoperator1 ,
											   string AV102Tiposotdestinoswwds_3_otdestinosdesc1 ,
											   short AV103Tiposotdestinoswwds_4_otdestinosestado1 ,
											   bool AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 ,
											   string AV105Tiposotdestinoswwds_6_dynamicfiltersselector2 ,
											   short AV106Tiposotdestinoswwds_7_dynamicfiltersoperator2 ,
											   string AV107Tiposotdestinoswwds_8_otdestinosdesc2 ,
											   short AV108Tiposotdestinoswwds_9_otdestinosestado2 ,
											   bool AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 ,
											   string AV110Tiposotdestinoswwds_11_dynamicfiltersselector3 ,
											   short AV111Tiposotdestinoswwds_12_dynamicfiltersoperator3 ,
											   string AV112Tiposotdestinoswwds_13_otdestinosdesc3 ,
											   short AV113Tiposotdestinoswwds_14_otdestinosestado3 ,
											   string AV115Tiposotdestinoswwds_16_tftbcountry_sel ,
											   string AV114Tiposotdestinoswwds_15_tftbcountry ,
											   string AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel ,
											   string AV116Tiposotdestinoswwds_17_tfotdestinosdesc ,
											   int AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels_Count ,
											   string A990OTDestinosDesc ,
											   string A1tbCountry ,
											   short AV14OrderedBy ,
											   bool AV15OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf ;
			short[] GXv_int8 = new short [13] ;
			Object[] GXv_Object9 = new Object [2] ;
			// getResults reads the single value this statement yields as a long.
			scmdbuf = "SELECT COUNT(*) FROM [TiposOTDestinos]";
			if ( ( StringUtil.StrCmp(AV100Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSDESC") == 0 ) && ( AV101Tiposotdestinoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Tiposotdestinoswwds_3_otdestinosdesc1))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV102Tiposotdestinoswwds_3_otdestinosdesc1)");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV100Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSDESC") == 0 ) && ( AV101Tiposotdestinoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Tiposotdestinoswwds_3_otdestinosdesc1))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like '%' + @lV102Tiposotdestinoswwds_3_otdestinosdesc1)");
			}
			else
			{
				GXv_int8[1] = 1;
			}
			if ( ( StringUtil.StrCmp(AV100Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSESTADO") == 0 ) && ! (0==AV103Tiposotdestinoswwds_4_otdestinosestado1) )
			{
				AddWhere(sWhereString, "([OTDestinosEstado] = @AV103Tiposotdestinoswwds_4_otdestinosestado1)");
			}
			else
			{
				GXv_int8[2] = 1;
			}
			if ( AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV105Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSDESC") == 0 ) && ( AV106Tiposotdestinoswwds_7_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Tiposotdestinoswwds_8_otdestinosdesc2))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV107Tiposotdestinoswwds_8_otdestinosdesc2)");
			}
			else
			{
				GXv_int8[3] = 1;
			}
			if ( AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV105Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSDESC") == 0 ) && ( AV106Tiposotdestinoswwds_7_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Tiposotdestinoswwds_8_otdestinosdesc2))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like '%' + @lV107Tiposotdestinoswwds_8_otdestinosdesc2)");
			}
			else
			{
				GXv_int8[4] = 1;
			}
			if ( AV104Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV105Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSESTADO") == 0 ) && ! (0==AV108Tiposotdestinoswwds_9_otdestinosestado2) )
			{
				AddWhere(sWhereString, "([OTDestinosEstado] = @AV108Tiposotdestinoswwds_9_otdestinosestado2)");
			}
			else
			{
				GXv_int8[5] = 1;
			}
			if ( AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSDESC") == 0 ) && ( AV111Tiposotdestinoswwds_12_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Tiposotdestinoswwds_13_otdestinosdesc3))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV112Tiposotdestinoswwds_13_otdestinosdesc3)");
			}
			else
			{
				GXv_int8[6] = 1;
			}
			if ( AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSDESC") == 0 ) && ( AV111Tiposotdestinoswwds_12_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Tiposotdestinoswwds_13_otdestinosdesc3))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like '%' + @lV112Tiposotdestinoswwds_13_otdestinosdesc3)");
			}
			else
			{
				GXv_int8[7] = 1;
			}
			if ( AV109Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV110Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSESTADO") == 0 ) && ! (0==AV113Tiposotdestinoswwds_14_otdestinosestado3) )
			{
				AddWhere(sWhereString, "([OTDestinosEstado] = @AV113Tiposotdestinoswwds_14_otdestinosestado3)");
			}
			else
			{
				GXv_int8[8] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV115Tiposotdestinoswwds_16_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Tiposotdestinoswwds_15_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV114Tiposotdestinoswwds_15_tftbcountry)");
			}
			else
			{
				GXv_int8[9] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Tiposotdestinoswwds_16_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV115Tiposotdestinoswwds_16_tftbcountry_sel)");
			}
			else
			{
				GXv_int8[10] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Tiposotdestinoswwds_17_tfotdestinosdesc))) ) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] like @lV116Tiposotdestinoswwds_17_tfotdestinosdesc)");
			}
			else
			{
				GXv_int8[11] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel))) )
			{
				AddWhere(sWhereString, "([OTDestinosDesc] = @AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel)");
			}
			else
			{
				GXv_int8[12] = 1;
			}
			if ( AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord)new GxSqlServer()).ValueList(AV118Tiposotdestinoswwds_19_tfotdestinosestado_sels, "[OTDestinosEstado] IN (", ")") + ")");
			}
			scmdbuf = scmdbuf + sWhereString;
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else
			{
				scmdbuf += "";
			}
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		/// <summary>
		/// Dispatches by cursor index. dynConstraints must hold 25 values in exactly the order and
		/// types of the casts below; if an entry is out of order or of another type, the cast
		/// throws.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Both builders take the identical argument list, so a single constraint
						// array built by the caller serves either cursor.
						return conditional_H00582(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (bool)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (bool)dynConstraints[11] , (string)dynConstraints[12] , (short)dynConstraints[13] , (string)dynConstraints[14] , (short)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (int)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
					case 1 :
						return conditional_H00583(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (bool)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (bool)dynConstraints[11] , (string)dynConstraints[12] , (short)dynConstraints[13] , (string)dynConstraints[14] , (short)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (int)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
			}
			// Any cursor number other than 0 or 1 is left to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}


		/// <summary>
		/// Delegates binding entirely to the base class; this class adds no parameter handling of
		/// its own.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object [] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// Each buf entry is a one-element array supplied by the caller, and the current row's
		/// values are written at index 0 of each.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
					// Reads columns by position in the SELECT order. A wasNull flag follows every
					// column except the fifth, ID, and the ninth, country. That gives 16 slots: a
					// value and a flag for columns 1 to 4 and 6 to 8, and a value alone for
					// columns 5 and 9. String widths are 8, 30 and 3 for columns 1, 3 and 9, and
					// column 8 is read as varchar.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 8);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 30);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((short[]) buf[8])[0] = rslt.getShort(5);
						((short[]) buf[9])[0] = rslt.getShort(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((short[]) buf[11])[0] = rslt.getShort(7);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((string[]) buf[13])[0] = rslt.getVarchar(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((string[]) buf[15])[0] = rslt.getString(9, 3);
						break;
					// The count cursor yields one row with one column, which is stored as a long
					// in buf[0][0].
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
			}
		}

		/// <summary>
		/// Static, so one table is shared by every instance and reused after the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only while def is still null. Later calls reuse the same definitions.
			if ( def == null )
			{
				 Object[] prmH00582;
				 // The positions must line up with the flag slots in conditional_H00582.
				 // Descriptions are NVarChar of 40, country is NChar of 3, state is Int16 and the
				 // paging values are Int32. The like parameters appear twice because each operator
				 // form refers to the same name.
				 prmH00582 = new Object[] {
				new ParDef("@lV102Tiposotdestinoswwds_3_otdestinosdesc1",GXType.NVarChar,40,0) ,
				new ParDef("@lV102Tiposotdestinoswwds_3_otdestinosdesc1",GXType.NVarChar,40,0) ,
				new ParDef("@AV103Tiposotdestinoswwds_4_otdestinosestado1",GXType.Int16,1,0) ,
				new ParDef("@lV107Tiposotdestinoswwds_8_otdestinosdesc2",GXType.NVarChar,40,0) ,
				new ParDef("@lV107Tiposotdestinoswwds_8_otdestinosdesc2",GXType.NVarChar,40,0) ,
				new ParDef("@AV108Tiposotdestinoswwds_9_otdestinosestado2",GXType.Int16,1,0) ,
				new ParDef("@lV112Tiposotdestinoswwds_13_otdestinosdesc3",GXType.NVarChar,40,0) ,
				new ParDef("@lV112Tiposotdestinoswwds_13_otdestinosdesc3",GXType.NVarChar,40,0) ,
				new ParDef("@AV113Tiposotdestinoswwds_14_otdestinosestado3",GXType.Int16,1,0) ,
				new ParDef("@lV114Tiposotdestinoswwds_15_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV115Tiposotdestinoswwds_16_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV116Tiposotdestinoswwds_17_tfotdestinosdesc",GXType.NVarChar,40,0) ,
				new ParDef("@AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel",GXType.NVarChar,40,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				 // The same list as prmH00582 without the three paging entries, matching the 13
				 // flags that conditional_H00583 returns.
				 Object[] prmH00583;
				 prmH00583 = new Object[] {
				new ParDef("@lV102Tiposotdestinoswwds_3_otdestinosdesc1",GXType.NVarChar,40,0) ,
				new ParDef("@lV102Tiposotdestinoswwds_3_otdestinosdesc1",GXType.NVarChar,40,0) ,
				new ParDef("@AV103Tiposotdestinoswwds_4_otdestinosestado1",GXType.Int16,1,0) ,
				new ParDef("@lV107Tiposotdestinoswwds_8_otdestinosdesc2",GXType.NVarChar,40,0) ,
				new ParDef("@lV107Tiposotdestinoswwds_8_otdestinosdesc2",GXType.NVarChar,40,0) ,
				new ParDef("@AV108Tiposotdestinoswwds_9_otdestinosestado2",GXType.Int16,1,0) ,
				new ParDef("@lV112Tiposotdestinoswwds_13_otdestinosdesc3",GXType.NVarChar,40,0) ,
				new ParDef("@lV112Tiposotdestinoswwds_13_otdestinosdesc3",GXType.NVarChar,40,0) ,
				new ParDef("@AV113Tiposotdestinoswwds_14_otdestinosestado3",GXType.Int16,1,0) ,
				new ParDef("@lV114Tiposotdestinoswwds_15_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV115Tiposotdestinoswwds_16_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV116Tiposotdestinoswwds_17_tfotdestinosdesc",GXType.NVarChar,40,0) ,
				new ParDef("@AV117Tiposotdestinoswwds_18_tfotdestinosdesc_sel",GXType.NVarChar,40,0)
				};
				// One CursorDef per cursor in index order. H00582 is cursor 0 and H00583 is cursor
				// 1, matching the builders that getDynamicStatement calls for those indexes.
				def = new CursorDef[] {
					new CursorDef("H00582", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00582,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00583", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00583,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
	}

}
