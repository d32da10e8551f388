/*
 * Builds the SQL text for a filtered read of INT_INVENTARIO rows, sorted by INV_Marca. The inputs
 * are up to three dynamic filter rows and a set of per-column filters. conditional_P00AH7 runs 121
 * fixed blocks in order, and each one either adds one condition to a shared StringBuilder through
 * AddWhere or sets its own slot in a flag array. A condition is produced only from a value that is
 * set: a string that is not blank after trimming, a non-zero number, or a date other than
 * DateTime.MinValue. The method returns a two-element object array holding the finished query text
 * and the flag array, whose slots follow block order.
 */
using System;
using System.Text;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Application;



namespace GeneXus.Programs {
	public partial class int_inventariowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes three dynamic filter rows and then pairs of per-column filter values. Each dynamic
		/// row has a selector naming a column, an operator code and one value per column, plus a
		/// second "to" date for each date column. Rows 2 and 3 each start with an enabled flag. The
		/// per-column filters come as a like-text and _sel value for each string column and as
		/// from/to bounds for each numeric and date column. The method only builds text and flags
		/// and never touches the database; the values behind the @ placeholders are bound by
		/// whoever runs the query.
		/// </summary>
		protected Object[] conditional_P00AH7( IGxContext context ,
                                          string AV113Int_inventariowwds_1_dynamicfiltersselector1 ,
									short AV114Int_inventariowwds_2_dynamicfiltersoperator1 ,
                                          string AV115Int_inventariowwds_3_tbcountry1 ,
                                          string AV116Int_inventariowwds_4_ccsgrupoid1 ,
                                          int AV117Int_inventariowwds_5_ccscodigo1 ,
                                          string AV118Int_inventariowwds_6_inv_record1 ,
                                          string AV119Int_inventariowwds_7_inv_repuesto1 ,
                                          string AV120Int_inventariowwds_8_inv_repuestonombre1 ,
                                          int AV121Int_inventariowwds_9_inv_cantidad1 ,
                                          string AV122Int_inventariowwds_10_inv_marca1 ,
                                          DateTime AV123Int_inventariowwds_11_inv_fechaenvio1 ,
                                          DateTime AV124Int_inventariowwds_12_inv_fechaenvio_to1 ,
                                          DateTime AV125Int_inventariowwds_13_inv_fechaultimacompra1 ,
                                          DateTime AV126Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
                                          DateTime AV127Int_inventariowwds_15_inv_fechaultimaventa1 ,
                                          DateTime AV128Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
                                          bool AV129Int_inventariowwds_17_dynamicfiltersenabled2 ,
                                          string AV130Int_inventariowwds_18_dynamicfiltersselector2 ,
                                          short AV131Int_inventariowwds_19_dynamicfiltersoperator2 ,
                                          string AV132Int_inventariowwds_20_tbcountry2 ,
                                          string AV133Int_inventariowwds_21_ccsgrupoid2 ,
                                          int AV134Int_inventariowwds_22_ccscodigo2 ,
                                          string AV135Int_inventariowwds_23_inv_record2 ,
                                          string AV136Int_inventariowwds_24_inv_repuesto2 ,
                                          string AV137Int_inventariowwds_25_inv_repuestonombre2 ,
                                          int AV138Int_inventariowwds_26_inv_cantidad2 ,
                                          string AV139Int_inventariowwds_27_inv_marca2 ,
                                          DateTime AV140Int_inventariowwds_28_inv_fechaenvio2 ,
                                          DateTime AV141Int_inventariowwds_29_inv_fechaenvio_to2 ,
                                          DateTime AV142Int_inventariowwds_30_inv_fechaultimacompra2 ,
                                          DateTime AV143Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
                                          DateTime AV144Int_inventariowwds_32_inv_fechaultimaventa2 ,
                                          DateTime AV145Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
                                          bool AV146Int_inventariowwds_34_dynamicfiltersenabled3 ,
                                          string AV147Int_inventariowwds_35_dynamicfiltersselector3 ,
                                          short AV148Int_inventariowwds_36_dynamicfiltersoperator3 ,
                                          string AV149Int_inventariowwds_37_tbcountry3 ,
                                          string AV150Int_inventariowwds_38_ccsgrupoid3 ,
                                          int AV151Int_inventariowwds_39_ccscodigo3 ,
                                          string AV152Int_inventariowwds_40_inv_record3 ,
                                          string AV153Int_inventariowwds_41_inv_repuesto3 ,
                                          string AV154Int_inventariowwds_42_inv_repuestonombre3 ,
                                          int AV155Int_inventariowwds_43_inv_cantidad3 ,
                                          string AV156Int_inventariowwds_44_inv_marca3 ,
                                          DateTime AV157Int_inventariowwds_45_inv_fechaenvio3 ,
                                          DateTime AV158Int_inventariowwds_46_inv_fechaenvio_to3 ,
                                          DateTime AV159Int_inventariowwds_47_inv_fechaultimacompra3 ,
                                          DateTime AV160Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
                                          DateTime AV161Int_inventariowwds_49_inv_fechaultimaventa3 ,
                                          DateTime AV162Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
                                          string AV164Int_inventariowwds_52_tftbcountry_sel ,
                                          string AV163Int_inventariowwds_51_tftbcountry ,
                                          string AV166Int_inventariowwds_54_tfccsgrupoid_sel ,
                                          string AV165Int_inventariowwds_53_tfccsgrupoid ,
                                          int AV167Int_inventariowwds_55_tfccscodigo ,
                                          int AV168Int_inventariowwds_56_tfccscodigo_to ,
                                          string AV170Int_inventariowwds_58_tfinv_record_sel ,
                                          string AV169Int_inventariowwds_57_tfinv_record ,
                                          string AV172Int_inventariowwds_60_tfinv_repuesto_sel ,
                                          string AV171Int_inventariowwds_59_tfinv_repuesto ,
                                          string AV174Int_inventariowwds_62_tfinv_repuestonombre_sel ,
                                          string AV173Int_inventariowwds_61_tfinv_repuestonombre ,
                                          int AV175Int_inventariowwds_63_tfinv_cantidad ,
                                          int AV176Int_inventariowwds_64_tfinv_cantidad_to ,
                                          string AV178Int_inventariowwds_66_tfinv_marca_sel ,
                                          string AV177Int_inventariowwds_65_tfinv_marca ,
                                          DateTime AV179Int_inventariowwds_67_tfinv_fechaenvio ,
                                          DateTime AV180Int_inventariowwds_68_tfinv_fechaenvio_to ,
                                          DateTime AV181Int_inventariowwds_69_tfinv_fechaultimacompra ,
                                          DateTime AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
                                          DateTime AV183Int_inventariowwds_71_tfinv_fechaultimaventa ,
                                          DateTime AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
                                          string A1tbCountry ,
                                          string A2VELRANEXGrupoID ,
                                          int A3VELRANEXCodigo ,
                                          string A1005INV_Record ,
                                          string A1006INV_Repuesto ,
                                          string A1010INV_RepuestoNombre ,
                                          int A1011INV_Cantidad ,
                                          string A1013INV_Marca ,
                                          DateTime A1007INV_FechaEnvio ,
                                          DateTime A1015INV_FechaUltimaCompra ,
                                          DateTime A1016INV_FechaUltimaVenta )
		{
			// Every block below shares this one builder. If no block calls AddWhere it stays
			// empty, and the query is then the plain SELECT followed by the ORDER BY clause.
			StringBuilder sWhereString = new StringBuilder();
			String sSelectString;
			// Has one slot per block, 121 in all, in block order. A slot stays 0 when its block
			// adds a condition and is set to 1 when the block adds nothing. Adding or removing a
			// block means resizing this array and renumbering every later index, or the flags stop
			// matching the placeholders in the text.
			short[] sWhereConstraints = new short[121];
			// Slot 0 receives the query text and slot 1 the flag array. The caller reads them by
			// these positions.
			Object[] GXv_Object1 = new Object[2] ;
			// The order of the column list fixes where each value sits in a returned row. It
			// carries no WHERE keyword itself, because the filter text from the builder is
			// appended to it at the end.
			sSelectString = "SELECT [INV_Marca], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Cantidad], [INV_RepuestoNombre], [INV_Repuesto], [INV_Record], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry] FROM [INT_INVENTARIO]" ;
			// Dynamic filter 1 has no enabled flag, so it applies whenever its selector, operator
			// and value line up. For string selectors only operator codes 0 and 1 have blocks. A
			// string selector with code 2 or 3 therefore adds nothing, and both slots for that
			// column are flagged.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1))) ) )
			{
				// Operator 0 uses the bound value as the whole LIKE pattern, so any wildcard has
				// to come from that value. The like placeholders carry names starting with lV, and
				// this method never assigns them.
				AddWhere(sWhereString, "([tbCountry] like @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// The flag records that the @lV115 placeholder is missing from the text. The same
				// holds for every other else branch and its own slot.
				sWhereConstraints[0] = 1;
			}
			// Operator 1 puts a literal '%' before the bound value, so the match may begin
			// anywhere in tbCountry. Whatever the bound value holds decides how the pattern ends.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				sWhereConstraints[1] = 1;
			}
			// The selector text CCSGRUPOID selects the VELRANEXGrupoID column. Selector literals
			// and column names differ, so a new column needs both its selector literal and its
			// column name kept in step across all three filter rows.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				sWhereConstraints[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				sWhereConstraints[3] = 1;
			}
			// For numeric columns the operators are 0 = less than, 1 = equal and 2 = greater than.
			// Because zero means "not set", a filter of exactly 0 cannot be asked for. For
			// example, VELRANEXCodigo = 0 adds nothing and returns every row.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				sWhereConstraints[4] = 1;
			}
			// Worked case: selector CCSCODIGO, operator 1, value 42. Only this block matches and
			// adds VELRANEXCodigo = 42, which leaves slot 5 at 0. Slots 4 and 6, from the
			// less-than and greater-than blocks, are flagged.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				sWhereConstraints[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				sWhereConstraints[6] = 1;
			}
			// INV_RECORD follows the same two string operators, with slots 7 and 8. Because the
			// selector is a single value, at most one column's blocks can match for this filter
			// row.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				sWhereConstraints[7] = 1;
			}
			// Only a value that is still non-empty after RTrim counts. A value of only spaces
			// trims to empty, so both INV_Record slots are flagged and nothing is added.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				sWhereConstraints[8] = 1;
			}
			// INV_REPUESTO filters INV_Repuesto with slots 9 and 10. Code 0 gives a pattern taken
			// as-is, and code 1 adds a leading wildcard.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				sWhereConstraints[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				sWhereConstraints[10] = 1;
			}
			// INV_REPUESTONOMBRE filters INV_RepuestoNombre with slots 11 and 12. The empty test
			// uses the name value, not the selector.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				sWhereConstraints[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				sWhereConstraints[12] = 1;
			}
			// The quantity comparisons follow the same 0/1/2 operator codes as VELRANEXCodigo, and a
			// quantity of 0 likewise means "no filter".
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				// Worked case: selector INV_CANTIDAD, operator 0, value 10. This block adds
				// INV_Cantidad < 10, and slots 14 and 15 are flagged. A value of 0 flags all three
				// quantity slots instead.
				AddWhere(sWhereString, "([INV_Cantidad] < @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				sWhereConstraints[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				sWhereConstraints[14] = 1;
			}
			// Numeric columns have no code 3 block. A numeric selector with code 3 therefore adds
			// nothing, and all three of its slots are flagged.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				sWhereConstraints[15] = 1;
			}
			// INV_MARCA filters INV_Marca with slots 16 and 17. Code 1 puts '%' before the bound
			// value, just as for the other string columns.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				sWhereConstraints[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				sWhereConstraints[17] = 1;
			}
			// Each date column has five blocks: code 0 is less than, 1 is equal, 2 is greater
			// than, and 3 is a range built from two blocks. DateTime.MinValue marks an unset date,
			// and no block treats it as a real value.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				sWhereConstraints[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				// Equality compares INV_FechaEnvio against the whole DateTime value that is bound
				// to the parameter.
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				sWhereConstraints[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				sWhereConstraints[20] = 1;
			}
			// The lower bound of the code 3 range uses the same single value field as codes 0 to
			// 2, not a separate "from" field.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				sWhereConstraints[21] = 1;
			}
			// The upper bound reads its own _to value and is tested on its own. With the lower
			// value set and the _to value left at MinValue, only >= is added and slot 22 is
			// flagged. A code 3 selection can therefore add at most two conditions.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV124Int_inventariowwds_12_inv_fechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV124Int_inventariowwds_12_inv_fechaenvio_to1)");
			}
			else
			{
				sWhereConstraints[22] = 1;
			}
			// INV_FECHAULTIMACOMPRA takes slots 23 to 27 and is laid out in the same order as the
			// INV_FechaEnvio blocks.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				sWhereConstraints[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				sWhereConstraints[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				sWhereConstraints[25] = 1;
			}
			// Worked case: code 3 with both dates set adds >= from the value field and <= from the
			// _to field. This keeps rows between them inclusive, and slots 23 to 25 are flagged.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				sWhereConstraints[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV126Int_inventariowwds_14_inv_fechaultimacompra_to1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV126Int_inventariowwds_14_inv_fechaultimacompra_to1)");
			}
			else
			{
				sWhereConstraints[27] = 1;
			}
			// INV_FECHAULTIMAVENTA takes slots 28 to 32 and ends the blocks for filter 1. Filter 1
			// has 33 slots in all: twelve for the six string columns, six for the two numeric ones
			// and fifteen for the three dates.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				sWhereConstraints[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				sWhereConstraints[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				sWhereConstraints[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				sWhereConstraints[31] = 1;
			}
			// The INV_FechaUltimaVenta upper bound checks its own _to value, so an open upper end
			// is allowed here too.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV128Int_inventariowwds_16_inv_fechaultimaventa_to1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV128Int_inventariowwds_16_inv_fechaultimaventa_to1)");
			}
			else
			{
				sWhereConstraints[32] = 1;
			}
			// Filter 2 first tests its enabled flag. When that flag is false, every block from
			// here through slot 65 fails and all 33 of its slots are flagged, whatever its
			// selector, operator and values hold.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				sWhereConstraints[33] = 1;
			}
			// Slot 34 mirrors slot 1: a leading '%' placed before the filter 2 country value.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				sWhereConstraints[34] = 1;
			}
			// Filter 2 on VELRANEXGrupoID uses slots 35 and 36. Its placeholders are the lV133
			// names, separate from those of filter 1.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				sWhereConstraints[35] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				sWhereConstraints[36] = 1;
			}
			// VELRANEXCodigo is compared here with the same less / equal / greater codes, and 0 means
			// unset.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				sWhereConstraints[37] = 1;
			}
			// Filters 1 and 2 can both target the same column. For example, filter 1 with
			// VELRANEXCodigo > 3 and filter 2 with VELRANEXCodigo < 8 each add their own
			// condition, and both stay in the text.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				sWhereConstraints[38] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				sWhereConstraints[39] = 1;
			}
			// Filter 2 on INV_Record uses slots 40 and 41. It needs the enabled flag, a matching
			// selector and a non-blank value.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				sWhereConstraints[40] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				sWhereConstraints[41] = 1;
			}
			// Filter 2 on INV_Repuesto uses slots 42 and 43.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				sWhereConstraints[42] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				sWhereConstraints[43] = 1;
			}
			// Filter 2 on INV_RepuestoNombre uses slots 44 and 45.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				sWhereConstraints[44] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				sWhereConstraints[45] = 1;
			}
			// Filter 2 on quantity uses slots 46 to 48 with codes 0, 1 and 2. A value of 0 leaves
			// all three flagged.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				sWhereConstraints[46] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				sWhereConstraints[47] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				sWhereConstraints[48] = 1;
			}
			// Filter 2 on INV_Marca uses slots 49 and 50.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				sWhereConstraints[49] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				sWhereConstraints[50] = 1;
			}
			// Filter 2 date blocks start here. INV_FechaEnvio takes slots 51 to 55, with codes and
			// MinValue handling the same as in filter 1.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				sWhereConstraints[51] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				sWhereConstraints[52] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				sWhereConstraints[53] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				sWhereConstraints[54] = 1;
			}
			// This is the filter 2 upper bound for INV_FechaEnvio, which reads the _to2 value. A
			// code 3 selection with only the _to2 date set adds just <= and flags slot 54.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV141Int_inventariowwds_29_inv_fechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV141Int_inventariowwds_29_inv_fechaenvio_to2)");
			}
			else
			{
				sWhereConstraints[55] = 1;
			}
			// Filter 2 on INV_FechaUltimaCompra takes slots 56 to 60.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				sWhereConstraints[56] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				sWhereConstraints[57] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				sWhereConstraints[58] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				sWhereConstraints[59] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV143Int_inventariowwds_31_inv_fechaultimacompra_to2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV143Int_inventariowwds_31_inv_fechaultimacompra_to2)");
			}
			else
			{
				sWhereConstraints[60] = 1;
			}
			// Filter 2 on INV_FechaUltimaVenta takes slots 61 to 65 and closes the range of filter
			// 2.
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				sWhereConstraints[61] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				sWhereConstraints[62] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				sWhereConstraints[63] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				sWhereConstraints[64] = 1;
			}
			if ( ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV145Int_inventariowwds_33_inv_fechaultimaventa_to2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV145Int_inventariowwds_33_inv_fechaultimaventa_to2)");
			}
			else
			{
				sWhereConstraints[65] = 1;
			}
			// Filter 3 takes slots 66 to 98 in the same layout. It checks only its own enabled
			// flag, so it can add conditions even when filter 2 is disabled.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				sWhereConstraints[66] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				sWhereConstraints[67] = 1;
			}
			// Filter 3 on VELRANEXGrupoID uses slots 68 and 69.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				sWhereConstraints[68] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				sWhereConstraints[69] = 1;
			}
			// VELRANEXCodigo for filter 3 uses the same operator codes, and 0 means unset.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				sWhereConstraints[70] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				sWhereConstraints[71] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				sWhereConstraints[72] = 1;
			}
			// Filter 3 on INV_Record uses slots 73 and 74.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				sWhereConstraints[73] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				sWhereConstraints[74] = 1;
			}
			// Filter 3 on INV_Repuesto uses slots 75 and 76.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				sWhereConstraints[75] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				sWhereConstraints[76] = 1;
			}
			// Filter 3 on INV_RepuestoNombre uses slots 77 and 78.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				sWhereConstraints[77] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				sWhereConstraints[78] = 1;
			}
			// Filter 3 on quantity uses slots 79 to 81. As before, 0 means unset and code 3 has no
			// quantity block.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				sWhereConstraints[79] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				sWhereConstraints[80] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				sWhereConstraints[81] = 1;
			}
			// Filter 3 on INV_Marca uses slots 82 and 83.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				sWhereConstraints[82] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				sWhereConstraints[83] = 1;
			}
			// Filter 3 on INV_FechaEnvio takes slots 84 to 88.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				sWhereConstraints[84] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				sWhereConstraints[85] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				sWhereConstraints[86] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				sWhereConstraints[87] = 1;
			}
			// The filter 3 upper bound reads the _to3 value on its own, so it may be set without
			// the lower value.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV158Int_inventariowwds_46_inv_fechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV158Int_inventariowwds_46_inv_fechaenvio_to3)");
			}
			else
			{
				sWhereConstraints[88] = 1;
			}
			// Filter 3 on INV_FechaUltimaCompra takes slots 89 to 93.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				sWhereConstraints[89] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				sWhereConstraints[90] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				sWhereConstraints[91] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				sWhereConstraints[92] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV160Int_inventariowwds_48_inv_fechaultimacompra_to3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV160Int_inventariowwds_48_inv_fechaultimacompra_to3)");
			}
			else
			{
				sWhereConstraints[93] = 1;
			}
			// Filter 3 on INV_FechaUltimaVenta takes slots 94 to 98, the last dynamic filter
			// slots.
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				sWhereConstraints[94] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				sWhereConstraints[95] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				sWhereConstraints[96] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				sWhereConstraints[97] = 1;
			}
			if ( ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV162Int_inventariowwds_50_inv_fechaultimaventa_to3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV162Int_inventariowwds_50_inv_fechaultimaventa_to3)");
			}
			else
			{
				sWhereConstraints[98] = 1;
			}
			// The per-column filters begin here, using slots 99 to 120, and they do not depend on
			// any dynamic selector or enabled flag. For each string column, the like text counts
			// only while the _sel value is blank after trimming.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Int_inventariowwds_51_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV163Int_inventariowwds_51_tftbcountry)");
			}
			else
			{
				sWhereConstraints[99] = 1;
			}
			// A non-blank _sel value gives exact equality and blocks the LIKE above. Worked case:
			// _sel set and the like text also set gives only tbCountry = _sel. Slot 99 is flagged
			// and slot 100 stays 0.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV164Int_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				sWhereConstraints[100] = 1;
			}
			// The VELRANEXGrupoID like text uses slot 101 and applies only when its _sel value is
			// blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Int_inventariowwds_53_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV165Int_inventariowwds_53_tfccsgrupoid)");
			}
			else
			{
				sWhereConstraints[101] = 1;
			}
			// VELRANEXGrupoID equality uses slot 102 and wins over the like text.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV166Int_inventariowwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				sWhereConstraints[102] = 1;
			}
			// The numeric column range uses two independent bounds, and 0 on either side means "no
			// bound". For example, from 5 and to 0 gives only VELRANEXCodigo >= 5, and slot 104 is
			// flagged.
			if ( ! (0==AV167Int_inventariowwds_55_tfccscodigo) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV167Int_inventariowwds_55_tfccscodigo)");
			}
			else
			{
				sWhereConstraints[103] = 1;
			}
			// The upper bound is tested apart from the lower one. With from 0 and to 20, only
			// VELRANEXCodigo <= 20 is added and slot 103 is flagged.
			if ( ! (0==AV168Int_inventariowwds_56_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV168Int_inventariowwds_56_tfccscodigo_to)");
			}
			else
			{
				sWhereConstraints[104] = 1;
			}
			// The INV_Record like text uses slot 105 and is suppressed once its _sel value is set.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_57_tfinv_record))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV169Int_inventariowwds_57_tfinv_record)");
			}
			else
			{
				sWhereConstraints[105] = 1;
			}
			// INV_Record equality uses slot 106.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel))) )
			{
				AddWhere(sWhereString, "([INV_Record] = @AV170Int_inventariowwds_58_tfinv_record_sel)");
            }
			else
			{
				sWhereConstraints[106] = 1;
			}
			// The INV_Repuesto like text uses slot 107. It is used only when its _sel value is
			// blank after trimming.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_59_tfinv_repuesto))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV171Int_inventariowwds_59_tfinv_repuesto)");
			}
			else
			{
				sWhereConstraints[107] = 1;
			}
			// INV_Repuesto equality uses slot 108.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel))) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] = @AV172Int_inventariowwds_60_tfinv_repuesto_sel)");
			}
			else
			{
				sWhereConstraints[108] = 1;
			}
			// The INV_RepuestoNombre like text uses slot 109.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_61_tfinv_repuestonombre))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_61_tfinv_repuestonombre)");
			}
			else
			{
				sWhereConstraints[109] = 1;
			}
			// INV_RepuestoNombre equality uses slot 110.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel))) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)");
			}
			else
			{
				sWhereConstraints[110] = 1;
			}
			// The quantity range has independent bounds where 0 means open. A bound of exactly 0
			// cannot be asked for, so from 0 to 20 gives only INV_Cantidad <= 20.
			if ( ! (0==AV175Int_inventariowwds_63_tfinv_cantidad) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] >= @AV175Int_inventariowwds_63_tfinv_cantidad)");
			}
			else
			{
				sWhereConstraints[111] = 1;
			}
			// The quantity upper bound uses slot 112. With from 5 and to 5, both bounds are added
			// and only quantity 5 remains.
			if ( ! (0==AV176Int_inventariowwds_64_tfinv_cantidad_to) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] <= @AV176Int_inventariowwds_64_tfinv_cantidad_to)");
			}
			else
			{
				sWhereConstraints[112] = 1;
			}
			// The INV_Marca like text uses slot 113. If both INV_Marca fields are blank, neither
			// block adds anything and slots 113 and 114 are both flagged.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_65_tfinv_marca))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV177Int_inventariowwds_65_tfinv_marca)");
			}
			else
			{
				sWhereConstraints[113] = 1;
			}
			// INV_Marca equality uses slot 114.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel))) )
			{
				AddWhere(sWhereString, "([INV_Marca] = @AV178Int_inventariowwds_66_tfinv_marca_sel)");
			}
			else
			{
				sWhereConstraints[114] = 1;
			}
			// Each date range bound from the column filters is tested on its own, and MinValue
			// leaves that end open. A lower date alone adds only INV_FechaEnvio >= it, and slot
			// 116 is flagged.
			if ( ! (DateTime.MinValue==AV179Int_inventariowwds_67_tfinv_fechaenvio) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV179Int_inventariowwds_67_tfinv_fechaenvio)");
			}
			else
			{
				sWhereConstraints[115] = 1;
			}
			// The INV_FechaEnvio upper bound uses slot 116. If both ends hold the same date, only
			// rows exactly equal to it remain.
			if ( ! (DateTime.MinValue==AV180Int_inventariowwds_68_tfinv_fechaenvio_to) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV180Int_inventariowwds_68_tfinv_fechaenvio_to)");
			}
			else
			{
				sWhereConstraints[116] = 1;
			}
			// The INV_FechaUltimaCompra lower bound uses slot 117.
			if ( ! (DateTime.MinValue==AV181Int_inventariowwds_69_tfinv_fechaultimacompra) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV181Int_inventariowwds_69_tfinv_fechaultimacompra)");
			}
			else
			{
				sWhereConstraints[117] = 1;
			}
			// The INV_FechaUltimaCompra upper bound uses slot 118.
			if ( ! (DateTime.MinValue==AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
			}
			else
			{
				sWhereConstraints[118] = 1;
			}
			// The INV_FechaUltimaVenta lower bound uses slot 119.
			if ( ! (DateTime.MinValue==AV183Int_inventariowwds_71_tfinv_fechaultimaventa) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV183Int_inventariowwds_71_tfinv_fechaultimaventa)");
			}
			else
			{
				sWhereConstraints[119] = 1;
			}
			// The INV_FechaUltimaVenta upper bound uses slot 120, the last index of the 121-slot
			// array.
			if ( ! (DateTime.MinValue==AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
			}
			else
			{
				sWhereConstraints[120] = 1;
			}
			// The where text is appended after every block has run. The same column can collect
			// conditions from several sources, for example dynamic VELRANEXCodigo < 10 together with
			// the column range >= 5, which selects codes 5 to 9.
			sSelectString = sSelectString + sWhereString.ToString();
			// ORDER BY has to come after the filter text. Appending it earlier would place the
			// conditions after the sort clause and break the statement.
			sSelectString += " ORDER BY [INV_Marca]";
			// The finished text, including any placeholders that were added, goes into slot 0.
			GXv_Object1[0] = sSelectString;
			// The same flag array that every block wrote to goes into slot 1, so its indexes still
			// match block order.
			GXv_Object1[1] = sWhereConstraints;
			// Every call builds a fresh result array and does not keep state between calls.
			return GXv_Object1 ;
		}

	}

}
