/*
 * Builds the SQL for a filtered, sorted and paged listing of PrideRix rows and for the matching
 * row count, then reads the fetched columns back into typed buffers for the GeneXus data layer.
 * getCursors first makes sure the static cursor definitions exist. getDynamicStatement then routes
 * each cursor number to one of the two conditional_ methods, which return the SQL text together
 * with flags marking the declared parameters that the text does not use. getResults copies each
 * fetched row into caller buffers by column ordinal. The order of the filter conditions, the flag
 * indices and the parameter definitions in cursorDefinitions must stay aligned across the methods.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Supplies the SQL text, parameter definitions and row readers for two cursors over the
	/// PrideRix table: cursor 0 returns one page of rows and cursor 1 returns the matching row
	/// count. Both cursors must apply the same filters, so a filter change has to be made in both
	/// conditional_ methods.
	/// </summary>
	public class priderixww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Holds the two cursor definitions. The array is built on the first call to getCursors and
		/// then shared by every instance. Index 0 is the paged listing and index 1 is the count,
		/// and these positions must match the cursor numbers that getDynamicStatement and
		/// getResults switch on.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Returns a two-element array: element 0 is the SELECT text and element 1 is a 21-slot
		/// short array. Slot i is 1 when the placeholder of parameter i in cmdBufferDynamic0 was
		/// left out of the SQL, and 0 when it was written in.
		/// </summary>
		protected Object[] conditional_H004W2(GeneXus.Application.IGxContext context, short A454VELRANEXGrupoEstado ,
                                              GeneXus.Utils.GxSimpleCollection<short> AV155Priderixwwds_18_tfccsgrupoestado_sels ,
                                              String AV138Priderixwwds_1_dynamicfiltersselector1 ,
                                              short AV139Priderixwwds_2_dynamicfiltersoperator1 ,
                                              String AV140Priderixwwds_3_ccsgrupodescripcion1 ,
                                              bool AV141Priderixwwds_4_dynamicfiltersenabled2 ,
                                              String AV142Priderixwwds_5_dynamicfiltersselector2 ,
                                              short AV143Priderixwwds_6_dynamicfiltersoperator2 ,
                                              String AV144Priderixwwds_7_ccsgrupodescripcion2 ,
                                              bool AV145Priderixwwds_8_dynamicfiltersenabled3 ,
                                              String AV146Priderixwwds_9_dynamicfiltersselector3 ,
                                              short AV147Priderixwwds_10_dynamicfiltersoperator3 ,
                                              String AV148Priderixwwds_11_ccsgrupodescripcion3 ,
                                              String AV150Priderixwwds_13_tftbcountry_sel ,
                                              String AV149Priderixwwds_12_tftbcountry ,
                                              String AV152Priderixwwds_15_tfccsgrupoid_sel ,
                                              String AV151Priderixwwds_14_tfccsgrupoid ,
                                              String AV154Priderixwwds_17_tfccsgrupodescripcion_sel ,
                                              String AV153Priderixwwds_16_tfccsgrupodescripcion ,
                                              int AV155Priderixwwds_18_tfccsgrupoestado_sels_Count ,
                                              String AV157Priderixwwds_20_tfccsgrupousuario_sel ,
                                              String AV156Priderixwwds_19_tfccsgrupousuario ,
                                              DateTime AV158Priderixwwds_21_tfccsgrupofecha ,
                                              DateTime AV159Priderixwwds_22_tfccsgrupofecha_to ,
                                              String AV161Priderixwwds_24_tfccsgrupohora_sel ,
                                              String AV160Priderixwwds_23_tfccsgrupohora ,
                                              String A319VELRANEXGrupoDescripcion ,
                                              String A1tbCountry ,
                                              String A2VELRANEXGrupoID ,
                                              String A1154VELRANEXGrupoUsuario ,
                                              DateTime A1155VELRANEXGrupoFecha ,
                                              String A1156VELRANEXGrupoHora ,
                                              short AV14OrderedBy ,
                                              bool AV15OrderedDsc )
		{
			// Every accepted condition is passed to AddWhere on this builder. If no filter
			// applies, the builder stays empty and the query has no WHERE text at all.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// The size 21 matches cmdBufferDynamic0. Slots 18 to 20 belong to the paging
			// parameters and are never set, so those three stay 0 on every call because their
			// placeholders are always in the SQL.
			short[] GXv_int1 = new short[21];
			Object[] GXv_Object2 = new Object[2];
			// The column order here sets the ordinal positions that getResults reads in case 0,
			// with VELRANEXGrupoHora as 1 and tbCountry as 16. Adding, removing or reordering a column
			// means changing getResults too.
			scmdbuf = " [VELRANEXGrupoHora], [VELRANEXGrupoFecha], [VELRANEXGrupoUsuario], [VELRANEXGrupoEstado], [VELRANEXGrupoURL], [VELRANEXGrupoSecurity], [VELRANEXGrupoExecute], [VELRANEXGrupoPasswd], [VELRANEXGrupoUser], [VELRANEXGrupoToken], [VELRANEXGrupoPort], [VELRANEXGrupoBase], [VELRANEXGrupoHost], [VELRANEXGrupoDescripcion], [VELRANEXGrupoID], [tbCountry]";
			scmdbuf = scmdbuf + " FROM [PrideRix]";
			String sOrderString;
			// This starts empty. The if/else chain below always appends exactly one ORDER BY
			// clause.
			sOrderString = "";
			// The first dynamic filter has no enabled flag. It applies whenever its selector
			// equals "CCSGRUPODESCRIPCION" and its value is not blank after trailing spaces are
			// trimmed, so a value of only spaces adds no condition. Operator 0 uses the parameter
			// as the whole LIKE pattern.
			if ( ( StringUtil.StrCmp(AV138Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV139Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Priderixwwds_3_ccsgrupodescripcion1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV140Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				// Slots 0 and 1 name the same placeholder. The operator cannot be both 0 and 1, so
				// at most one of the two slots stays 0. For example, with operator 1 and value
				// "abc", slot 0 becomes 1 and slot 1 stays 0.
				GXv_int1[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV138Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV139Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Priderixwwds_3_ccsgrupodescripcion1))) ) )
			{
				// Operator 1 puts '%' in front of the parameter inside the SQL, so any text may
				// come before the supplied pattern. Any operator value other than 0 or 1 adds no
				// condition and marks both slots 0 and 1.
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV140Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The second dynamic filter also needs its enabled flag. When the flag is false, slots
			// 2 and 3 are both marked even if a selector and a value are set.
			if ( AV141Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV142Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV143Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Priderixwwds_7_ccsgrupodescripcion2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV144Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// This uses the same leading '%' form as operator 1 of the first filter, on the second
			// filter's placeholder.
			if ( AV141Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV142Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV143Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Priderixwwds_7_ccsgrupodescripcion2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV144Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// The third dynamic filter follows the same rules with its own enabled flag, selector,
			// operator and value, and uses slots 4 and 5.
			if ( AV145Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV146Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV147Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Priderixwwds_11_ccsgrupodescripcion3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV148Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( AV145Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV146Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV147Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Priderixwwds_11_ccsgrupodescripcion3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV148Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// The column filters come in pairs. A LIKE on the free text is added only when the
			// matching _sel value is blank, and an equality is added when _sel is set, so _sel
			// takes precedence. For example, with tftbcountry "A" and _sel "X1", only the equality
			// is emitted, slot 6 becomes 1 and slot 7 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Priderixwwds_13_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Priderixwwds_12_tftbcountry))) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV149Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// An exact match on tbCountry. The placeholder is declared as NChar of length 3 in
			// cursorDefinitions, the same width getResults reads for column 16.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV150Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// This is the VELRANEXGrupoID pair, which follows the same _sel-first rule. Both of
			// its placeholders are declared as NChar of length 20.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV152Priderixwwds_15_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Priderixwwds_14_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV151Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV152Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// These description filters do not replace the dynamic description filters above. Each
			// accepted condition is added to the same WHERE text, so a row may have to satisfy
			// several description patterns at once.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Priderixwwds_17_tfccsgrupodescripcion_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Priderixwwds_16_tfccsgrupodescripcion))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV153Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV154Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// The selected Estado values are written into the SQL text as a literal IN list,
			// formatted for SQL Server by ValueList. This condition has no placeholder and no
			// slot, which is why the next filter uses slot 12 right after slot 11. The test reads
			// the separately passed count argument, not the collection itself; when that count is
			// 0, no Estado condition is added.
			if ( AV155Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)(new GeneXus.Data.GxSqlServer())).ValueList((IList)(AV155Priderixwwds_18_tfccsgrupoestado_sels), "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			// This is the VELRANEXGrupoUsuario pair. Both of its placeholders are NChar of length
			// 30, matching the 30-character read of column 3 in getResults.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Priderixwwds_20_tfccsgrupousuario_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Priderixwwds_19_tfccsgrupousuario))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV156Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV157Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// DateTime.MinValue means no lower bound. Both bounds are inclusive. If the lower
			// bound is later than the upper bound, no row can satisfy both conditions and the
			// result is empty.
			if ( ! (DateTime.MinValue==AV158Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV158Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// DateTime.MinValue means no upper bound. Either bound can be set on its own.
			if ( ! (DateTime.MinValue==AV159Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV159Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// This is the VELRANEXGrupoHora pair, using slots 16 and 17. Both placeholders are
			// NChar of length 8, the same width getResults reads for column 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV161Priderixwwds_24_tfccsgrupohora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Priderixwwds_23_tfccsgrupohora))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV160Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV161Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// AV14OrderedBy values 1 to 7 each pick a single sort column, and AV15OrderedDsc adds
			// DESC. For example, 4 with true gives ORDER BY [VELRANEXGrupoEstado] DESC.
			if ( ( AV14OrderedBy == 1 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoDescripcion]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoDescripcion] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoEstado]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoEstado] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoUsuario]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoUsuario] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoFecha]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( ! AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoHora]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [VELRANEXGrupoHora] DESC";
			}
			else
			{
				// Any other AV14OrderedBy value, such as 0 or 8, sorts by tbCountry and then
				// VELRANEXGrupoID in ascending order and ignores AV15OrderedDsc. Because of this
				// fallback an ORDER BY is always present, which SQL Server's OFFSET ... FETCH
				// syntax requires.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID]";
			}
			// @GXPagingFrom2 is the number of rows to skip, and @GXPagingTo2 is the number of rows
			// to return, not an end position. For example, 20 and 10 return the 21st to 30th
			// matching rows. When @GXPagingTo2 is 0 or negative, the CASE switches to 1e9 and
			// effectively returns every row after the offset. The placeholder appears twice, which
			// is why cmdBufferDynamic0 declares it twice.
			scmdbuf = "SELECT " + scmdbuf + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// The caller gets the SQL text and the skip flags together, and the flags are indexed
			// like cmdBufferDynamic0.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query for cursor 1. It takes the same arguments and emits the same
		/// filter conditions in the same order as conditional_H004W2, but it adds no ORDER BY and
		/// no paging. The count therefore covers every matching row, not just the current page. It
		/// returns the SQL text and an 18-slot flag array.
		/// </summary>
		protected Object[] conditional_H004W3(GeneXus.Application.IGxContext context, short A454VELRANEXGrupoEstado ,
                                              GeneXus.Utils.GxSimpleCollection<short> AV155Priderixwwds_18_tfccsgrupoestado_sels ,
                                              String AV138Priderixwwds_1_dynamicfiltersselector1 ,
                                              short AV139Priderixwwds_2_dynamicfiltersoperator1 ,
                                              String AV140Priderixwwds_3_ccsgrupodescripcion1 ,
                                              bool AV141Priderixwwds_4_dynamicfiltersenabled2 ,
                                              String AV142Priderixwwds_5_dynamicfiltersselector2 ,
                                              short AV143Priderixwwds_6_dynamicfiltersoperator2 ,
                                              String AV144Priderixwwds_7_ccsgrupodescripcion2 ,
                                              bool AV145Priderixwwds_8_dynamicfiltersenabled3 ,
                                              String AV146Priderixwwds_9_dynamicfiltersselector3 ,
                                              short AV147Priderixwwds_10_dynamicfiltersoperator3 ,
                                              String AV148Priderixwwds_11_ccsgrupodescripcion3 ,
                                              String AV150Priderixwwds_13_tftbcountry_sel ,
                                              String AV149Priderixwwds_12_tftbcountry ,
                                              String AV152Priderixwwds_15_tfccsgrupoid_sel ,
                                              String AV151Priderixwwds_14_tfccsgrupoid ,
                                              String AV154Priderixwwds_17_tfccsgrupodescripcion_sel ,
                                              String AV153Priderixwwds_16_tfccsgrupodescripcion ,
                                              int AV155Priderixwwds_18_tfccsgrupoestado_sels_Count ,
                                              String AV157Priderixwwds_20_tfccsgrupousuario_sel ,
                                              String AV156Priderixwwds_19_tfccsgrupousuario ,
                                              DateTime AV158Priderixwwds_21_tfccsgrupofecha ,
                                              DateTime AV159Priderixwwds_22_tfccsgrupofecha_to ,
                                              String AV161Priderixwwds_24_tfccsgrupohora_sel ,
                                              String AV160Priderixwwds_23_tfccsgrupohora ,
                                              String A319VELRANEXGrupoDescripcion ,
                                              String A1tbCountry ,
                                              String A2VELRANEXGrupoID ,
                                              String A1154VELRANEXGrupoUsuario ,
                                              DateTime A1155VELRANEXGrupoFecha ,
                                              String A1156VELRANEXGrupoHora ,
                                              short AV14OrderedBy ,
                                              bool AV15OrderedDsc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// The size 18 matches cmdBufferDynamic1, which lacks the three paging parameters.
			// Every slot is set to 1 whenever its condition is left out.
			short[] GXv_int3 = new short[18];
			Object[] GXv_Object4 = new Object[2];
			// The result is a single row with a single column, which getResults case 1 reads as a
			// long.
			scmdbuf = "SELECT COUNT(*) FROM [PrideRix]";
			if ( ( StringUtil.StrCmp(AV138Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV139Priderixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Priderixwwds_3_ccsgrupodescripcion1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV140Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV138Priderixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV139Priderixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Priderixwwds_3_ccsgrupodescripcion1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV140Priderixwwds_3_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( AV141Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV142Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV143Priderixwwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Priderixwwds_7_ccsgrupodescripcion2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV144Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( AV141Priderixwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV142Priderixwwds_5_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV143Priderixwwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Priderixwwds_7_ccsgrupodescripcion2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV144Priderixwwds_7_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( AV145Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV146Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV147Priderixwwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Priderixwwds_11_ccsgrupodescripcion3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV148Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( AV145Priderixwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV146Priderixwwds_9_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV147Priderixwwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Priderixwwds_11_ccsgrupodescripcion3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like '%' + @lV148Priderixwwds_11_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Priderixwwds_13_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Priderixwwds_12_tftbcountry))) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV149Priderixwwds_12_tftbcountry)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Priderixwwds_13_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV150Priderixwwds_13_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV152Priderixwwds_15_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Priderixwwds_14_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV151Priderixwwds_14_tfccsgrupoid)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Priderixwwds_15_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV152Priderixwwds_15_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Priderixwwds_17_tfccsgrupodescripcion_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Priderixwwds_16_tfccsgrupodescripcion))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] like @lV153Priderixwwds_16_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Priderixwwds_17_tfccsgrupodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoDescripcion] = @AV154Priderixwwds_17_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( AV155Priderixwwds_18_tfccsgrupoestado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils((GeneXus.Data.IGxDataRecord)(new GeneXus.Data.GxSqlServer())).ValueList((IList)(AV155Priderixwwds_18_tfccsgrupoestado_sels), "[VELRANEXGrupoEstado] IN (", ")") + ")");
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Priderixwwds_20_tfccsgrupousuario_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Priderixwwds_19_tfccsgrupousuario))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] like @lV156Priderixwwds_19_tfccsgrupousuario)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Priderixwwds_20_tfccsgrupousuario_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoUsuario] = @AV157Priderixwwds_20_tfccsgrupousuario_sel)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			if ( ! (DateTime.MinValue==AV158Priderixwwds_21_tfccsgrupofecha) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] >= @AV158Priderixwwds_21_tfccsgrupofecha)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV159Priderixwwds_22_tfccsgrupofecha_to) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoFecha] <= @AV159Priderixwwds_22_tfccsgrupofecha_to)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV161Priderixwwds_24_tfccsgrupohora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Priderixwwds_23_tfccsgrupohora))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] like @lV160Priderixwwds_23_tfccsgrupohora)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Priderixwwds_24_tfccsgrupohora_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoHora] = @AV161Priderixwwds_24_tfccsgrupohora_sel)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			// Only the WHERE text is appended. With no filters this counts the whole table.
			scmdbuf += sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Turns the positional dynConstraints array into typed arguments. Both cursors use the
		/// same 34-element layout, so positions 0 to 33 must follow the parameter order of the
		/// conditional_ methods. A wrong type at any position throws InvalidCastException, and null
		/// in a short, bool, int or DateTime position throws when it is unboxed.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                       GeneXus.Application.IGxContext context ,
                                                       Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_H004W2(context, (short)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (String)dynConstraints[24] , (String)dynConstraints[25] , (String)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (DateTime)dynConstraints[30] , (String)dynConstraints[31] , (short)dynConstraints[32] , (bool)dynConstraints[33] );
					case 1 :
					return conditional_H004W3(context, (short)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (String)dynConstraints[24] , (String)dynConstraints[25] , (String)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (DateTime)dynConstraints[30] , (String)dynConstraints[31] , (short)dynConstraints[32] , (bool)dynConstraints[33] );
			}
			// Cursor numbers other than 0 and 1 are passed to the base class unchanged.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns new cursor wrappers on each call. The underlying definitions are built once and
		/// shared, so cursorDefinitions has to run before def is read here.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Fills def only while it is null, so after the first call this method does nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The parameter definitions for cursor 0. Entry i must describe the placeholder
				 // that conditional_H004W2 tracks in slot i, so reordering the filter conditions
				 // means reordering these entries as well.
				 Object[] cmdBufferDynamic0 = new Object[21] ;
				 // This entry and the next repeat one name because both the operator-0 and
				 // operator-1 conditions use the same placeholder. Only the one whose slot stays 0
				 // is in the SQL.
				 cmdBufferDynamic0[0] = new GeneXus.Data.NTier.ParDef("@lV140Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[1] = new GeneXus.Data.NTier.ParDef("@lV140Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[2] = new GeneXus.Data.NTier.ParDef("@lV144Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[3] = new GeneXus.Data.NTier.ParDef("@lV144Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[4] = new GeneXus.Data.NTier.ParDef("@lV148Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[5] = new GeneXus.Data.NTier.ParDef("@lV148Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ;
				 // The declared types and lengths follow the columns being compared. tbCountry is
				 // NChar 3, VELRANEXGrupoID is NChar 20, VELRANEXGrupoUsuario is NChar 30 and
				 // VELRANEXGrupoHora is NChar 8, while the description placeholders are NVarChar
				 // 60.
				 cmdBufferDynamic0[6] = new GeneXus.Data.NTier.ParDef("@lV149Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ;
				 cmdBufferDynamic0[7] = new GeneXus.Data.NTier.ParDef("@AV150Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ;
				 cmdBufferDynamic0[8] = new GeneXus.Data.NTier.ParDef("@lV151Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ;
				 cmdBufferDynamic0[9] = new GeneXus.Data.NTier.ParDef("@AV152Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ;
				 cmdBufferDynamic0[10] = new GeneXus.Data.NTier.ParDef("@lV153Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[11] = new GeneXus.Data.NTier.ParDef("@AV154Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic0[12] = new GeneXus.Data.NTier.ParDef("@lV156Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ;
				 cmdBufferDynamic0[13] = new GeneXus.Data.NTier.ParDef("@AV157Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ;
				 // The date parameters are typed as Date, so only the day part is compared with
				 // VELRANEXGrupoFecha.
				 cmdBufferDynamic0[14] = new GeneXus.Data.NTier.ParDef("@AV158Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ;
				 cmdBufferDynamic0[15] = new GeneXus.Data.NTier.ParDef("@AV159Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ;
				 cmdBufferDynamic0[16] = new GeneXus.Data.NTier.ParDef("@lV160Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ;
				 cmdBufferDynamic0[17] = new GeneXus.Data.NTier.ParDef("@AV161Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0) ;
				 // These are the paging values, declared as Int32. @GXPagingTo2 is listed twice,
				 // at positions 19 and 20, because the CASE expression in the SQL uses it twice.
				 cmdBufferDynamic0[18] = new GeneXus.Data.NTier.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ;
				 cmdBufferDynamic0[19] = new GeneXus.Data.NTier.ParDef("@GXPagingTo2",GXType.Int32,9,0) ;
				 cmdBufferDynamic0[20] = new GeneXus.Data.NTier.ParDef("@GXPagingTo2",GXType.Int32,9,0) ;
				 // The parameter definitions for the count cursor. They repeat the first 18
				 // entries of cmdBufferDynamic0 in the same order and leave out the paging
				 // entries.
				 Object[] cmdBufferDynamic1 = new Object[18] ;
				 cmdBufferDynamic1[0] = new GeneXus.Data.NTier.ParDef("@lV140Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[1] = new GeneXus.Data.NTier.ParDef("@lV140Priderixwwds_3_ccsgrupodescripcion1",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[2] = new GeneXus.Data.NTier.ParDef("@lV144Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[3] = new GeneXus.Data.NTier.ParDef("@lV144Priderixwwds_7_ccsgrupodescripcion2",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[4] = new GeneXus.Data.NTier.ParDef("@lV148Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[5] = new GeneXus.Data.NTier.ParDef("@lV148Priderixwwds_11_ccsgrupodescripcion3",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[6] = new GeneXus.Data.NTier.ParDef("@lV149Priderixwwds_12_tftbcountry",GXType.NChar,3,0) ;
				 cmdBufferDynamic1[7] = new GeneXus.Data.NTier.ParDef("@AV150Priderixwwds_13_tftbcountry_sel",GXType.NChar,3,0) ;
				 cmdBufferDynamic1[8] = new GeneXus.Data.NTier.ParDef("@lV151Priderixwwds_14_tfccsgrupoid",GXType.NChar,20,0) ;
				 cmdBufferDynamic1[9] = new GeneXus.Data.NTier.ParDef("@AV152Priderixwwds_15_tfccsgrupoid_sel",GXType.NChar,20,0) ;
				 cmdBufferDynamic1[10] = new GeneXus.Data.NTier.ParDef("@lV153Priderixwwds_16_tfccsgrupodescripcion",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[11] = new GeneXus.Data.NTier.ParDef("@AV154Priderixwwds_17_tfccsgrupodescripcion_sel",GXType.NVarChar,60,0) ;
				 cmdBufferDynamic1[12] = new GeneXus.Data.NTier.ParDef("@lV156Priderixwwds_19_tfccsgrupousuario",GXType.NChar,30,0) ;
				 cmdBufferDynamic1[13] = new GeneXus.Data.NTier.ParDef("@AV157Priderixwwds_20_tfccsgrupousuario_sel",GXType.NChar,30,0) ;
				 cmdBufferDynamic1[14] = new GeneXus.Data.NTier.ParDef("@AV158Priderixwwds_21_tfccsgrupofecha",GXType.Date,8,0) ;
				 cmdBufferDynamic1[15] = new GeneXus.Data.NTier.ParDef("@AV159Priderixwwds_22_tfccsgrupofecha_to",GXType.Date,8,0) ;
				 cmdBufferDynamic1[16] = new GeneXus.Data.NTier.ParDef("@lV160Priderixwwds_23_tfccsgrupohora",GXType.NChar,8,0) ;
				 cmdBufferDynamic1[17] = new GeneXus.Data.NTier.ParDef("@AV161Priderixwwds_24_tfccsgrupohora_sel",GXType.NChar,8,0) ;
				 // The string "scmdbuf" stands where static SQL would go. The real text comes from
				 // getDynamicStatement for the same cursor index, and each ParDef array is paired
				 // with its cursor here.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
						 new GeneXus.Data.NTier.ADO.CursorDef("H004W2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferDynamic0 , 11, GxCacheFrequency.OFF ,true,false )
						,new GeneXus.Data.NTier.ADO.CursorDef("H004W3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferDynamic1 , 1, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each buf element must be a
		/// one-element array of the exact type being cast to, or the cast throws
		/// InvalidCastException. For cursor 0, even buf positions receive a column value and the
		/// next odd position receives that column's null flag.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// The column ordinals follow the SELECT list of conditional_H004W2. String
						// reads use fixed widths that match the declared sizes, such as 8 for
						// Hora, 30 for Usuario and 20 for the ID. Column 14, the description, is
						// read with getVarchar, which takes no width. Column 11 is read as an int,
						// and columns 4 and 6 are read as shorts.
						case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 8);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 30);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((short[]) buf[6])[0] = rslt.getShort(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 200);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((short[]) buf[10])[0] = rslt.getShort(6);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((string[]) buf[12])[0] = rslt.getString(7, 30);
						((bool[]) buf[13])[0] = rslt.wasNull(7);
						((string[]) buf[14])[0] = rslt.getString(8, 30);
						((bool[]) buf[15])[0] = rslt.wasNull(8);
						((string[]) buf[16])[0] = rslt.getString(9, 30);
						((bool[]) buf[17])[0] = rslt.wasNull(9);
						((string[]) buf[18])[0] = rslt.getString(10, 100);
						((bool[]) buf[19])[0] = rslt.wasNull(10);
						((int[]) buf[20])[0] = rslt.getInt(11);
						((bool[]) buf[21])[0] = rslt.wasNull(11);
						((string[]) buf[22])[0] = rslt.getString(12, 80);
						((bool[]) buf[23])[0] = rslt.wasNull(12);
						((string[]) buf[24])[0] = rslt.getString(13, 40);
						((bool[]) buf[25])[0] = rslt.wasNull(13);
						((string[]) buf[26])[0] = rslt.getVarchar(14);
						((bool[]) buf[27])[0] = rslt.wasNull(14);
						((string[]) buf[28])[0] = rslt.getString(15, 20);
						((string[]) buf[29])[0] = rslt.getString(16, 3);
				// Columns 15 (VELRANEXGrupoID) and 16 (tbCountry) have no wasNull flag, so buffer slots
				// 28 and 29 are the last ones filled for cursor 0.
				break;
					// The count query returns one row with one column. Its value goes into buf[0],
					// which the caller must supply as a long array.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
				break;
			}
		}
	}

}
