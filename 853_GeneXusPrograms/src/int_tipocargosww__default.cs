/*
 * Builds the SQL for a filtered, sorted and paged listing of the INT_TipoCargos table and for a
 * matching row count, and copies their result rows into caller buffers. getCursors registers two
 * cursors whose definitions are created once into a static array: cursor 0 is the paged select and
 * cursor 1 is the count. At run time getDynamicStatement routes each cursor to its builder. The
 * builder runs the same filter tests in the same order, adds a WHERE clause for each active
 * filter, and returns the SQL text with an array that marks each skipped clause. getResults then
 * unpacks fetched rows by the same cursor index.
 */
using System ;
using System.Text ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor indexes 0 and 1 must stay aligned across def, getDynamicStatement and getResults;
	/// moving one without the others would pair a query with the wrong parameter list or row
	/// layout.
	/// </summary>
	public class int_tipocargosww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Always calls cursorDefinitions first so def is populated before the ForEachCursor
		/// wrappers index into it; array order fixes cursor 0 as the listing and cursor 1 as the
		/// count.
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
		/// Static, so the definitions are shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check builds the array on the first call only; later calls reuse it.
			if ( def == null )
			{
				Object[] prmH007Z2;
				// Parameter list for the paged select, in the same order as the flag indexes in
				// conditional_H007Z2, so slot i here pairs with GXv_int1[i]. Each origin filter
				// value is listed twice because either its plain like clause or its '%'-prefixed
				// clause may use it. The last three entries carry the paging values, with
				// @GXPagingTo2 listed twice because the SQL text references it twice.
				prmH007Z2 = new Object[] {
				new ParDef("@lV68Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
				new ParDef("@lV68Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
				new ParDef("@lV72Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
				new ParDef("@lV72Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
				new ParDef("@lV76Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
				new ParDef("@lV76Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
				new ParDef("@AV77Int_tipocargoswwds_12_tfint_tipocargocodigo",GXType.Int16,4,0) ,
				new ParDef("@AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to",GXType.Int16,4,0) ,
				new ParDef("@lV79Int_tipocargoswwds_14_tfint_tipocargoorigen",GXType.NVarChar,100,0) ,
				new ParDef("@AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV81Int_tipocargoswwds_16_tfint_tipocargodestino",GXType.NChar,10,0) ,
				new ParDef("@AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel",GXType.NChar,10,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH007Z3;
				// The same twelve filter parameters in the same order, without paging, pairing
				// slot i with GXv_int3[i] in conditional_H007Z3.
				prmH007Z3 = new Object[] {
				new ParDef("@lV68Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
				new ParDef("@lV68Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
				new ParDef("@lV72Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
				new ParDef("@lV72Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
				new ParDef("@lV76Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
				new ParDef("@lV76Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
				new ParDef("@AV77Int_tipocargoswwds_12_tfint_tipocargocodigo",GXType.Int16,4,0) ,
				new ParDef("@AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to",GXType.Int16,4,0) ,
				new ParDef("@lV79Int_tipocargoswwds_14_tfint_tipocargoorigen",GXType.NVarChar,100,0) ,
				new ParDef("@AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV81Int_tipocargoswwds_16_tfint_tipocargodestino",GXType.NChar,10,0) ,
				new ParDef("@AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel",GXType.NChar,10,0)
				};
				// Each definition pairs a cursor name with its parameter array; the statement text
				// itself is assembled per call by the matching conditional_ method below.
				def= new CursorDef[] {
					new CursorDef("H007Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Z2,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H007Z3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Z3,1, GxCacheFrequency.OFF ,true,false )
			 };
			}
		}
		/// <summary>
		/// Copies the current row into the caller's buffers: each buf entry is a typed array whose
		/// first element receives one value, so the caller must supply arrays of exactly the types
		/// cast here.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns follow the select order destino, origen, codigo; destino is read as a
				// fixed-width string of 10, matching its NChar(10) parameter, and each text
				// column's null indicator goes into the following buffer slot.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					return;
				// The count query returns a single column, read as a long.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// Unpacks the 22 positional constraint values and forwards them to the builder for the
		/// cursor. The caller must pack them in the builder's parameter order, where the origin and
		/// destination select values (indexes 13 and 15) come before their like counterparts (14
		/// and 16).
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Both cursors receive identical arguments, so the listing and the count
						// see the same filter values.
						return conditional_H007Z2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] , (short)dynConstraints[20] , (bool)dynConstraints[21] );
					case 1 :
						return conditional_H007Z3(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] , (short)dynConstraints[20] , (bool)dynConstraints[21] );
			}
			// Any other cursor number falls through to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds the paged listing query and returns a two-element array: the SQL text and a
		/// 15-entry flag array. Entry i is set to 1 when the clause using parameter i of prmH007Z2
		/// is left out. Entries 12 to 14, for the paging parameters, are never set and stay 0.
		/// </summary>
		protected Object[] conditional_H007Z2(IGxContext context, string AV66Int_tipocargoswwds_1_dynamicfiltersselector1 , short AV67Int_tipocargoswwds_2_dynamicfiltersoperator1 , string AV68Int_tipocargoswwds_3_int_tipocargoorigen1 , bool AV69Int_tipocargoswwds_4_dynamicfiltersenabled2 , string AV70Int_tipocargoswwds_5_dynamicfiltersselector2 , short AV71Int_tipocargoswwds_6_dynamicfiltersoperator2 , string AV72Int_tipocargoswwds_7_int_tipocargoorigen2 , bool AV73Int_tipocargoswwds_8_dynamicfiltersenabled3 , string AV74Int_tipocargoswwds_9_dynamicfiltersselector3 , short AV75Int_tipocargoswwds_10_dynamicfiltersoperator3 , string AV76Int_tipocargoswwds_11_int_tipocargoorigen3 , short AV77Int_tipocargoswwds_12_tfint_tipocargocodigo , short AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to , string AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel , string AV79Int_tipocargoswwds_14_tfint_tipocargoorigen , string AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel , string AV81Int_tipocargoswwds_16_tfint_tipocargodestino , string A579INT_TipoCargoOrigen , short A578INT_TipoCargoCodigo , string A580INT_TipoCargoDestino , short AV14OrderedBy , bool AV15OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// All entries start at 0, meaning the matching clause is present.
			short[] GXv_int1 = new short[15];
			Object[] GXv_Object2 = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			// Columns are selected in the order getResults reads them: destino as column 1, origen
			// as 2, codigo as 3.
			sSelectString = " [INT_TipoCargoDestino], [INT_TipoCargoOrigen], [INT_TipoCargoCodigo]";
			sFromString = " FROM [INT_TipoCargos]";
			sOrderString = "";
			// The first dynamic filter has no enabled switch. It applies whenever its selector
			// names the origin field, its operator is 0 and its value is not blank after trailing
			// spaces are trimmed, so a value of only spaces counts as empty.
			if ( ( StringUtil.StrCmp(AV66Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV67Int_tipocargoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV68Int_tipocargoswwds_3_int_tipocargoorigen1)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV68Int_tipocargoswwds_3_int_tipocargoorigen1)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			// Operator 1 puts '%' before the parameter, so any leading text in the column is
			// accepted; since the operator cannot be both 0 and 1, at most one of these two
			// clauses is added per filter.
			if ( ( StringUtil.StrCmp(AV66Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV67Int_tipocargoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV68Int_tipocargoswwds_3_int_tipocargoorigen1)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV68Int_tipocargoswwds_3_int_tipocargoorigen1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The second and third filters also require their enabled flag; when it is false both
			// of that filter's clauses are skipped and both flags are set.
			if ( AV69Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV70Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV71Int_tipocargoswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Int_tipocargoswwds_7_int_tipocargoorigen2)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV72Int_tipocargoswwds_7_int_tipocargoorigen2)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( AV69Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV70Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV71Int_tipocargoswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Int_tipocargoswwds_7_int_tipocargoorigen2)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV72Int_tipocargoswwds_7_int_tipocargoorigen2)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// The third filter repeats the pattern with its own selector, operator and value,
			// setting flags 4 and 5 when skipped.
			if ( AV73Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV74Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV75Int_tipocargoswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV76Int_tipocargoswwds_11_int_tipocargoorigen3)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV76Int_tipocargoswwds_11_int_tipocargoorigen3)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( AV73Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV74Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV75Int_tipocargoswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV76Int_tipocargoswwds_11_int_tipocargoorigen3)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV76Int_tipocargoswwds_11_int_tipocargoorigen3)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Zero means no lower bound, so a range starting at exactly 0 cannot be expressed; for
			// example, from 5 and to 0 yields only [INT_TipoCargoCodigo] >= 5.
			if ( ! (0==AV77Int_tipocargoswwds_12_tfint_tipocargocodigo) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoCodigo] >= @AV77Int_tipocargoswwds_12_tfint_tipocargocodigo)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Zero likewise disables the upper bound; with both bounds 0 the code column is not
			// filtered at all.
			if ( ! (0==AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoCodigo] <= @AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// The like filter on origin is used only when no exact origin selection is given; a
			// non-blank select value replaces it with the equality test below, so the two never
			// combine.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Int_tipocargoswwds_14_tfint_tipocargoorigen)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV79Int_tipocargoswwds_14_tfint_tipocargoorigen)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] = @AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Destination follows the same rule: a non-blank select value wins over the like text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Int_tipocargoswwds_16_tfint_tipocargodestino)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoDestino] like @lV81Int_tipocargoswwds_16_tfint_tipocargodestino)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoDestino] = @AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// OrderedBy 1, 2 and 3 sort by origin, code and destination, with OrderedDsc adding
			// DESC. Any other value, such as 0 with OrderedDsc true, reaches the final branch and
			// sorts by code ascending.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [INT_TipoCargoOrigen]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [INT_TipoCargoOrigen] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [INT_TipoCargoCodigo]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [INT_TipoCargoCodigo] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [INT_TipoCargoDestino]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [INT_TipoCargoDestino] DESC";
			}
			else
			{
				// This fallback ensures an ORDER BY is always produced, which the OFFSET ... FETCH
				// clause below requires.
				sOrderString += " ORDER BY [INT_TipoCargoCodigo]";
			}
			// Skips @GXPagingFrom2 rows and then returns @GXPagingTo2 rows, or up to 1e9 when that
			// value is 0 or negative; for example, from 20 and to 10 returns rows 21 to 30 of the
			// sorted set.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object2[0] = scmdbuf;
			// The flag array travels with the text, pairing each parameter slot with whether its
			// clause is present.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query with the same twelve filter tests, in the same order as
		/// conditional_H007Z2, but no sorting or paging, so the total covers every matching row
		/// rather than one page. A filter changed in one builder needs the same change in the
		/// other, or the total and the listed rows will disagree.
		/// </summary>
		protected Object[] conditional_H007Z3(IGxContext context, string AV66Int_tipocargoswwds_1_dynamicfiltersselector1 , short AV67Int_tipocargoswwds_2_dynamicfiltersoperator1 , string AV68Int_tipocargoswwds_3_int_tipocargoorigen1 , bool AV69Int_tipocargoswwds_4_dynamicfiltersenabled2 , string AV70Int_tipocargoswwds_5_dynamicfiltersselector2 , short AV71Int_tipocargoswwds_6_dynamicfiltersoperator2 , string AV72Int_tipocargoswwds_7_int_tipocargoorigen2 , bool AV73Int_tipocargoswwds_8_dynamicfiltersenabled3 , string AV74Int_tipocargoswwds_9_dynamicfiltersselector3 , short AV75Int_tipocargoswwds_10_dynamicfiltersoperator3 , string AV76Int_tipocargoswwds_11_int_tipocargoorigen3 , short AV77Int_tipocargoswwds_12_tfint_tipocargocodigo , short AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to , string AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel , string AV79Int_tipocargoswwds_14_tfint_tipocargoorigen , string AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel , string AV81Int_tipocargoswwds_16_tfint_tipocargodestino , string A579INT_TipoCargoOrigen , short A578INT_TipoCargoCodigo , string A580INT_TipoCargoDestino , short AV14OrderedBy , bool AV15OrderedDsc )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Sized to the 12 entries of prmH007Z3; no paging slots are needed here.
			short[] GXv_int3 = new short[12];
			Object[] GXv_Object4 = new Object[2];
			// Base text; the collected conditions are appended once all tests have run.
			scmdbuf = "SELECT COUNT(*) FROM [INT_TipoCargos]";
			// Flags 0 to 11 use the same conditions and indexes as in the listing builder.
			if ( ( StringUtil.StrCmp(AV66Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV67Int_tipocargoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV68Int_tipocargoswwds_3_int_tipocargoorigen1)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV68Int_tipocargoswwds_3_int_tipocargoorigen1)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV66Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV67Int_tipocargoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV68Int_tipocargoswwds_3_int_tipocargoorigen1)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV68Int_tipocargoswwds_3_int_tipocargoorigen1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( AV69Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV70Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV71Int_tipocargoswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Int_tipocargoswwds_7_int_tipocargoorigen2)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV72Int_tipocargoswwds_7_int_tipocargoorigen2)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( AV69Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV70Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV71Int_tipocargoswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Int_tipocargoswwds_7_int_tipocargoorigen2)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV72Int_tipocargoswwds_7_int_tipocargoorigen2)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( AV73Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV74Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV75Int_tipocargoswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV76Int_tipocargoswwds_11_int_tipocargoorigen3)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV76Int_tipocargoswwds_11_int_tipocargoorigen3)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( AV73Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV74Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV75Int_tipocargoswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV76Int_tipocargoswwds_11_int_tipocargoorigen3)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV76Int_tipocargoswwds_11_int_tipocargoorigen3)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! (0==AV77Int_tipocargoswwds_12_tfint_tipocargocodigo) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoCodigo] >= @AV77Int_tipocargoswwds_12_tfint_tipocargocodigo)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// As in the listing, zero disables the upper bound on the code.
			if ( ! (0==AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoCodigo] <= @AV78Int_tipocargoswwds_13_tfint_tipocargocodigo_to)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Int_tipocargoswwds_14_tfint_tipocargoorigen)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV79Int_tipocargoswwds_14_tfint_tipocargoorigen)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			// The exact origin selection takes precedence over the like text, as in the listing.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoOrigen] = @AV80Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Int_tipocargoswwds_16_tfint_tipocargodestino)) ) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoDestino] like @lV81Int_tipocargoswwds_16_tfint_tipocargodestino)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// The exact destination selection likewise overrides the destination like text.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) ) )
			{
				AddWhere(sWhereString, "([INT_TipoCargoDestino] = @AV82Int_tipocargoswwds_17_tfint_tipocargodestino_sel)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			// When no filter is active, sWhereString stays empty and the query counts the whole
			// table.
			scmdbuf += sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

	}

}
