/*
 * Builds the text of a filtered SELECT over the INT_INVENTARIO table, ordered by tbCountry. The
 * filters come from up to three dynamic filter slots plus a set of per-column filters. The single
 * method tests 121 candidate WHERE conditions in a fixed order. Each condition whose inputs are
 * set is passed to AddWhere, which accumulates it in one StringBuilder; each condition left out
 * raises its own flag in a 121-entry short array. The command text and that flag array go back
 * together as a two-element object array, with the flags in the same order as the tests here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class int_inventariowwgetfilterdata__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// The constructor sets nothing up. The builder below works only from its arguments and its
		/// own local variables, so one call leaves nothing behind for the next.
		/// </summary>
		public int_inventariowwgetfilterdata__default()
		{
		}

		/// <summary>
		/// Takes three groups of inputs. Slot 1 has a selector string, an operator code and one
		/// value per filterable column, with from/to pairs for dates. Slots 2 and 3 repeat that
		/// layout and each adds an enabled flag. The tf inputs are per-column filters: a pattern
		/// and a selected value for text columns, and from/to bounds for numbers and dates. Returns
		/// the SQL text at element 0 and the 121 flags at element 1.
		/// </summary>
		protected Object[] conditional_P00AH2(IGxContext context, String AV113Int_inventariowwds_1_dynamicfiltersselector1 ,
                                            short AV114Int_inventariowwds_2_dynamicfiltersoperator1 ,
                                            String AV115Int_inventariowwds_3_tbcountry1 ,
                                            String AV116Int_inventariowwds_4_ccsgrupoid1 ,
                                            int AV117Int_inventariowwds_5_ccscodigo1 ,
                                            String AV118Int_inventariowwds_6_inv_record1 ,
                                            String AV119Int_inventariowwds_7_inv_repuesto1 ,
                                            String AV120Int_inventariowwds_8_inv_repuestonombre1 ,
                                            int AV121Int_inventariowwds_9_inv_cantidad1 ,
                                            String AV122Int_inventariowwds_10_inv_marca1 ,
                                            DateTime AV123Int_inventariowwds_11_inv_fechaenvio1 ,
                                            DateTime AV124Int_inventariowwds_12_inv_fechaenvio_to1 ,
                                            DateTime AV125Int_inventariowwds_13_inv_fechaultimacompra1 ,
                                            DateTime AV126Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
                                            DateTime AV127Int_inventariowwds_15_inv_fechaultimaventa1 ,
                                            DateTime AV128Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
                                            bool AV129Int_inventariowwds_17_dynamicfiltersenabled2 ,
                                            String AV130Int_inventariowwds_18_dynamicfiltersselector2 ,
                                            short AV131Int_inventariowwds_19_dynamicfiltersoperator2 ,
                                            String AV132Int_inventariowwds_20_tbcountry2 ,
                                            String AV133Int_inventariowwds_21_ccsgrupoid2 ,
                                            int AV134Int_inventariowwds_22_ccscodigo2 ,
                                            String AV135Int_inventariowwds_23_inv_record2 ,
                                            String AV136Int_inventariowwds_24_inv_repuesto2 ,
                                            String AV137Int_inventariowwds_25_inv_repuestonombre2 ,
                                            int AV138Int_inventariowwds_26_inv_cantidad2 ,
                                            String AV139Int_inventariowwds_27_inv_marca2 ,
                                            DateTime AV140Int_inventariowwds_28_inv_fechaenvio2 ,
                                            DateTime AV141Int_inventariowwds_29_inv_fechaenvio_to2 ,
                                            DateTime AV142Int_inventariowwds_30_inv_fechaultimacompra2 ,
                                            DateTime AV143Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
                                            DateTime AV144Int_inventariowwds_32_inv_fechaultimaventa2 ,
                                            DateTime AV145Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
                                            bool AV146Int_inventariowwds_34_dynamicfiltersenabled3 ,
                                            String AV147Int_inventariowwds_35_dynamicfiltersselector3 ,
                                            short AV148Int_inventariowwds_36_dynamicfiltersoperator3 ,
                                            String AV149Int_inventariowwds_37_tbcountry3 ,
                                            String AV150Int_inventariowwds_38_ccsgrupoid3 ,
                                            int AV151Int_inventariowwds_39_ccscodigo3 ,
                                            String AV152Int_inventariowwds_40_inv_record3 ,
                                            String AV153Int_inventariowwds_41_inv_repuesto3 ,
                                            String AV154Int_inventariowwds_42_inv_repuestonombre3 ,
                                            int AV155Int_inventariowwds_43_inv_cantidad3 ,
                                            String AV156Int_inventariowwds_44_inv_marca3 ,
                                            DateTime AV157Int_inventariowwds_45_inv_fechaenvio3 ,
                                            DateTime AV158Int_inventariowwds_46_inv_fechaenvio_to3 ,
                                            DateTime AV159Int_inventariowwds_47_inv_fechaultimacompra3 ,
                                            DateTime AV160Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
                                            DateTime AV161Int_inventariowwds_49_inv_fechaultimaventa3 ,
                                            DateTime AV162Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
                                            String AV164Int_inventariowwds_52_tftbcountry_sel ,
                                            String AV163Int_inventariowwds_51_tftbcountry ,
                                            String AV166Int_inventariowwds_54_tfccsgrupoid_sel ,
                                            String AV165Int_inventariowwds_53_tfccsgrupoid ,
                                            int AV167Int_inventariowwds_55_tfccscodigo ,
                                            int AV168Int_inventariowwds_56_tfccscodigo_to ,
                                            String AV170Int_inventariowwds_58_tfinv_record_sel ,
                                            String AV169Int_inventariowwds_57_tfinv_record ,
                                            String AV172Int_inventariowwds_60_tfinv_repuesto_sel ,
                                            String AV171Int_inventariowwds_59_tfinv_repuesto ,
                                            String AV174Int_inventariowwds_62_tfinv_repuestonombre_sel ,
                                            String AV173Int_inventariowwds_61_tfinv_repuestonombre ,
                                            int AV175Int_inventariowwds_63_tfinv_cantidad ,
                                            int AV176Int_inventariowwds_64_tfinv_cantidad_to ,
                                            String AV178Int_inventariowwds_66_tfinv_marca_sel ,
                                            String AV177Int_inventariowwds_65_tfinv_marca ,
                                            DateTime AV179Int_inventariowwds_67_tfinv_fechaenvio ,
                                            DateTime AV180Int_inventariowwds_68_tfinv_fechaenvio_to ,
                                            DateTime AV181Int_inventariowwds_69_tfinv_fechaultimacompra ,
                                            DateTime AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
                                            DateTime AV183Int_inventariowwds_71_tfinv_fechaultimaventa ,
                                            DateTime AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
                                            String A1tbCountry ,
                                            String A2VELRANEXGrupoID ,
                                            int A3VELRANEXCodigo ,
                                            String A1005INV_Record ,
                                            String A1006INV_Repuesto ,
                                            String A1010INV_RepuestoNombre ,
                                            int A1011INV_Cantidad ,
                                            String A1013INV_Marca ,
                                            DateTime A1007INV_FechaEnvio ,
                                            DateTime A1015INV_FechaUltimaCompra ,
                                            DateTime A1016INV_FechaUltimaVenta )
		{
			// Collects every WHERE condition accepted below. It is appended to the command only
			// once every block has run, so the order of the blocks fixes the order of conditions
			// in the final SQL.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// Holds one flag per candidate condition, in test order, at indexes 0 to 120. An entry
			// left at the default 0 means its condition was added. An entry set to 1 means it was
			// left out. Example: if only slot 1 is used with INV_CANTIDAD, operator 2 and value 5,
			// then every entry except index 15 ends up as 1. Adding, removing or reordering a
			// block shifts every later index, and whatever reads element 1 must be changed to
			// match.
			short[] GXv_int3 = new short[121];
			// The result pair: index 0 gets the finished command string and index 1 gets the flag
			// array.
			Object[] GXv_Object4 = new Object[2];
			// The base query lists eleven columns and has no WHERE clause yet. Every condition
			// below compares one of these same columns against a named parameter. Filter values
			// never appear in the command text itself.
			scmdbuf = "SELECT [tbCountry], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_RepuestoNombre], [INV_Repuesto], [INV_Record], [VELRANEXCodigo], [VELRANEXGrupoID] FROM [INT_INVENTARIO]";
			// Slot 1 needs no enabled flag; only the selector, operator and value decide each
			// condition. The selector must equal "TBCOUNTRY" exactly. Operator 0 uses the
			// parameter as the whole LIKE pattern. The value must be non-empty after trailing
			// spaces are trimmed, so a value of only spaces adds no condition.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Index 0 is flagged whenever the operator-0 tbCountry condition is not added, for
				// example when selector1 names another column or the value is blank.
				GXv_int3[0] = 1;
			}
			// Operator 1 puts a '%' wildcard in front of the parameter, so text of any length may
			// come before whatever the parameter matches. With operator 0 nothing is added in
			// front. Only one of the two blocks can fire for a given operator, so at least one of
			// indexes 0 and 1 is always flagged.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// When selector1 is something other than "TBCOUNTRY", both index 0 and index 1 are
				// flagged.
				GXv_int3[1] = 1;
			}
			// VELRANEXGrupoID follows the same two-operator LIKE scheme as tbCountry. It is
			// selected by "CCSGRUPOID" and uses indexes 2 and 3.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// The numeric filter on VELRANEXCodigo has three operators: 0 gives less-than, 1 gives
			// equals and 2 gives greater-than. A value of 0 counts as unset, so this slot can
			// never test VELRANEXCodigo against 0. For example, operator 1 with value 0 adds
			// nothing and flags indexes 4, 5 and 6.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// At most one of the three operator blocks (indexes 4 to 6) can fire, because each one
			// tests a different operator code against the same value.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			// An operator code outside 0 to 2, such as 3, matches none of these blocks, so all
			// three indexes are flagged and VELRANEXCodigo goes unfiltered.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// INV_Record uses the text-filter layout: operator 0 is a plain LIKE and operator 1
			// adds a leading wildcard. It uses indexes 7 and 8.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			// INV_Repuesto uses the same text-filter layout with indexes 9 and 10. The selector
			// string "INV_REPUESTO" must match exactly.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// INV_RepuestoNombre uses the text-filter layout with indexes 11 and 12. Its selector
			// "INV_REPUESTONOMBRE" is a different exact string from "INV_REPUESTO", so the two
			// never match each other.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			// INV_Cantidad uses the same three-operator numeric scheme as VELRANEXCodigo, with
			// indexes 13 to 15. Example: operator 2 with value 5 adds INV_Cantidad > @AV121…,
			// flags 13 and 14, and leaves 15 at 0. A value of 0 counts as unset, so it flags all
			// three.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			// INV_Marca returns to the two-operator LIKE scheme, with indexes 16 and 17.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int3[17] = 1;
			}
			// Date filters have four operators: 0 gives before, 1 gives equal to, 2 gives after,
			// and 3 gives a range. DateTime.MinValue marks a date as unset. INV_FechaEnvio uses
			// indexes 18 to 22.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int3[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int3[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int3[20] = 1;
			}
			// Operator 3 builds a range from two separate blocks. This one adds the lower bound
			// (>=) from the main date value, and the next adds the upper bound (<=) from the
			// matching "to" value.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int3[21] = 1;
			}
			// The upper bound is tested on its own "to" value, separately from the lower bound.
			// Example: operator 3 with only the from date set adds just INV_FechaEnvio >= …, flags
			// index 22 and leaves 21 at 0. With only the to date set, index 21 is flagged instead.
			// With neither set, both are flagged.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV124Int_inventariowwds_12_inv_fechaenvio_to1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV124Int_inventariowwds_12_inv_fechaenvio_to1)");
			}
			else
			{
				GXv_int3[22] = 1;
			}
			// INV_FechaUltimaCompra repeats the five date blocks with indexes 23 to 27. The
			// range's upper bound reads its own "to" parameter.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int3[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int3[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int3[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int3[26] = 1;
			}
			// This is the upper bound for operator 3 on INV_FechaUltimaCompra. It is flagged at
			// index 27 when the to date is left at DateTime.MinValue, even if the lower bound at
			// index 26 was added.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV126Int_inventariowwds_14_inv_fechaultimacompra_to1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV126Int_inventariowwds_14_inv_fechaultimacompra_to1)");
			}
			else
			{
				GXv_int3[27] = 1;
			}
			// INV_FechaUltimaVenta repeats the five date blocks with indexes 28 to 32. This closes
			// slot 1, which accounts for 33 flags in all.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int3[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int3[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int3[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int3[31] = 1;
			}
			// Index 32 is the last slot 1 flag. Slot 2 starts at index 33 with the same sequence
			// of blocks.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV128Int_inventariowwds_16_inv_fechaultimaventa_to1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV128Int_inventariowwds_16_inv_fechaultimaventa_to1)");
			}
			else
			{
				GXv_int3[32] = 1;
			}
			// Slot 2 repeats slot 1's 33 blocks in the same order, so index 33 + k matches slot
			// 1's index k. Each block also requires the slot 2 enabled flag. With that flag false,
			// all of indexes 33 to 65 are flagged, whatever selector2 holds.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int3[33] = 1;
			}
			// Slots are independent. If slot 1 and slot 2 both target tbCountry, both conditions
			// are added, each with its own parameter name. Slot 2's parameter names carry the
			// numbers 132 onwards, so they never collide with slot 1's.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int3[34] = 1;
			}
			// This is the slot 2 VELRANEXGrupoID pair, at indexes 35 and 36, mirroring slot 1's
			// indexes 2 and 3.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[35] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int3[36] = 1;
			}
			// The slot 2 VELRANEXCodigo operators are at indexes 37 to 39, mirroring slot 1's 4 to
			// 6. As in slot 1, a value of 0 counts as unset. Example: slot 1 with CCSCODIGO > 10
			// and slot 2 with CCSCODIGO < 20 together add both comparisons on the same column.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int3[37] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int3[38] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int3[39] = 1;
			}
			// These are the slot 2 text filters for INV_Record, INV_Repuesto and
			// INV_RepuestoNombre, at indexes 40 to 45. Each follows the operator 0 and operator 1
			// LIKE scheme.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int3[40] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int3[41] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int3[42] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int3[43] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int3[44] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int3[45] = 1;
			}
			// The slot 2 INV_Cantidad comparisons are at indexes 46 to 48. Example: with enabled2
			// true, selector2 "INV_CANTIDAD", operator 0 and value 3, only index 46 stays 0 and
			// the condition INV_Cantidad < @AV138… is added.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int3[46] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int3[47] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int3[48] = 1;
			}
			// The slot 2 INV_Marca LIKE pair is at indexes 49 and 50.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int3[49] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int3[50] = 1;
			}
			// The slot 2 date filters follow the same five-block layout per column. INV_FechaEnvio
			// uses indexes 51 to 55, INV_FechaUltimaCompra 56 to 60 and INV_FechaUltimaVenta 61 to
			// 65.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int3[51] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int3[52] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int3[53] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int3[54] = 1;
			}
			// As in slot 1, the upper bound of the slot 2 range is tested only against its own
			// "to" value, so a range with one end set adds only that end.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV141Int_inventariowwds_29_inv_fechaenvio_to2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV141Int_inventariowwds_29_inv_fechaenvio_to2)");
			}
			else
			{
				GXv_int3[55] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int3[56] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int3[57] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int3[58] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int3[59] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV143Int_inventariowwds_31_inv_fechaultimacompra_to2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV143Int_inventariowwds_31_inv_fechaultimacompra_to2)");
			}
			else
			{
				GXv_int3[60] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int3[61] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int3[62] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int3[63] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int3[64] = 1;
			}
			// Index 65 closes slot 2. Slot 3 begins at index 66.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV145Int_inventariowwds_33_inv_fechaultimaventa_to2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV145Int_inventariowwds_33_inv_fechaultimaventa_to2)");
			}
			else
			{
				GXv_int3[65] = 1;
			}
			// Slot 3 repeats the same 33 blocks at indexes 66 to 98, so index 66 + k matches slot
			// 1's index k. Each block requires the slot 3 enabled flag. Slot 3 is tested
			// separately from slot 2: with enabled3 true, its conditions are added even when
			// enabled2 is false.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int3[66] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int3[67] = 1;
			}
			// This is the slot 3 VELRANEXGrupoID pair, at indexes 68 and 69.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[68] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int3[69] = 1;
			}
			// The slot 3 VELRANEXCodigo comparisons are at indexes 70 to 72. Zero still counts as
			// unset, and operator codes other than 0, 1 or 2 add nothing.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int3[70] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int3[71] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int3[72] = 1;
			}
			// These are the slot 3 text filters for INV_Record, INV_Repuesto and
			// INV_RepuestoNombre, at indexes 73 to 78.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int3[73] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int3[74] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int3[75] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int3[76] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int3[77] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int3[78] = 1;
			}
			// The slot 3 INV_Cantidad comparisons are at indexes 79 to 81, and the INV_Marca LIKE
			// pair follows at 82 and 83.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int3[79] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int3[80] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int3[81] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int3[82] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int3[83] = 1;
			}
			// The slot 3 date filters use indexes 84 to 98, five per column in the same order as
			// slots 1 and 2. Index 98 is the last dynamic-filter flag.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int3[84] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int3[85] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int3[86] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int3[87] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV158Int_inventariowwds_46_inv_fechaenvio_to3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV158Int_inventariowwds_46_inv_fechaenvio_to3)");
			}
			else
			{
				GXv_int3[88] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int3[89] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int3[90] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int3[91] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int3[92] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV160Int_inventariowwds_48_inv_fechaultimacompra_to3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV160Int_inventariowwds_48_inv_fechaultimacompra_to3)");
			}
			else
			{
				GXv_int3[93] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int3[94] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int3[95] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int3[96] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int3[97] = 1;
			}
			// This is the upper bound of the slot 3 INV_FechaUltimaVenta range, the last block
			// that depends on a dynamic slot.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV162Int_inventariowwds_50_inv_fechaultimaventa_to3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV162Int_inventariowwds_50_inv_fechaultimaventa_to3)");
			}
			else
			{
				GXv_int3[98] = 1;
			}
			// The per-column filters start here and apply whatever the dynamic slots hold. For
			// each text column, a selected value (_sel) beats the typed pattern. The LIKE on the
			// pattern is added only when _sel is blank after trimming, so at most one of each pair
			// fires. Example: pattern set and _sel empty adds the LIKE and flags 100. Both set
			// adds only the equality and flags 99.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Int_inventariowwds_51_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV163Int_inventariowwds_51_tftbcountry)");
			}
			else
			{
				GXv_int3[99] = 1;
			}
			// A non-blank selected value gives an exact-equality test on tbCountry, which does no
			// wildcard matching.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV164Int_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int3[100] = 1;
			}
			// VELRANEXGrupoID has the same pattern-or-selected-value pair, at indexes 101 and 102.
			// When both inputs are blank, both indexes are flagged and the column goes unfiltered.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Int_inventariowwds_53_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV165Int_inventariowwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int3[101] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV166Int_inventariowwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int3[102] = 1;
			}
			// Numeric column range. The from and to bounds each apply only when non-zero, so a
			// range with a lower bound of 0 behaves as having no lower bound. For example, from 0
			// to 10 gives only VELRANEXCodigo <= 10.
			if ( ! (0==AV167Int_inventariowwds_55_tfccscodigo) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV167Int_inventariowwds_55_tfccscodigo)");
			}
			else
			{
				GXv_int3[103] = 1;
			}
			// The lower bound (index 103) and upper bound (index 104) are tested separately. If
			// only the upper bound is non-zero, only VELRANEXCodigo <= … is added.
			if ( ! (0==AV168Int_inventariowwds_56_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV168Int_inventariowwds_56_tfccscodigo_to)");
			}
			else
			{
				GXv_int3[104] = 1;
			}
			// INV_Record has a pattern-or-selected-value pair at indexes 105 and 106.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_57_tfinv_record)) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV169Int_inventariowwds_57_tfinv_record)");
			}
			else
			{
				GXv_int3[105] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel)) )
			{
				AddWhere(sWhereString, "([INV_Record] = @AV170Int_inventariowwds_58_tfinv_record_sel)");
			}
			else
			{
				GXv_int3[106] = 1;
			}
			// INV_Repuesto has a pattern-or-selected-value pair at indexes 107 and 108.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_59_tfinv_repuesto)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV171Int_inventariowwds_59_tfinv_repuesto)");
			}
			else
			{
				GXv_int3[107] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] = @AV172Int_inventariowwds_60_tfinv_repuesto_sel)");
			}
			else
			{
				GXv_int3[108] = 1;
			}
			// INV_RepuestoNombre has a pattern-or-selected-value pair at indexes 109 and 110.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_61_tfinv_repuestonombre)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_61_tfinv_repuestonombre)");
			}
			else
			{
				GXv_int3[109] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)");
			}
			else
			{
				GXv_int3[110] = 1;
			}
			// The INV_Cantidad range follows the VELRANEXCodigo rule. Each bound is added only
			// when non-zero, at indexes 111 and 112. Example: from 5 to 0 adds only INV_Cantidad
			// >= 5, and 0 to 0 adds nothing.
			if ( ! (0==AV175Int_inventariowwds_63_tfinv_cantidad) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] >= @AV175Int_inventariowwds_63_tfinv_cantidad)");
			}
			else
			{
				GXv_int3[111] = 1;
			}
			if ( ! (0==AV176Int_inventariowwds_64_tfinv_cantidad_to) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] <= @AV176Int_inventariowwds_64_tfinv_cantidad_to)");
			}
			else
			{
				GXv_int3[112] = 1;
			}
			// INV_Marca has a pattern-or-selected-value pair at indexes 113 and 114.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_65_tfinv_marca)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV177Int_inventariowwds_65_tfinv_marca)");
			}
			else
			{
				GXv_int3[113] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel)) )
			{
				AddWhere(sWhereString, "([INV_Marca] = @AV178Int_inventariowwds_66_tfinv_marca_sel)");
			}
			else
			{
				GXv_int3[114] = 1;
			}
			// The date ranges per column use DateTime.MinValue as the unset marker for each bound.
			// INV_FechaEnvio uses indexes 115 and 116, INV_FechaUltimaCompra 117 and 118, and
			// INV_FechaUltimaVenta 119 and 120.
			if ( ! (DateTime.MinValue==AV179Int_inventariowwds_67_tfinv_fechaenvio) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV179Int_inventariowwds_67_tfinv_fechaenvio)");
			}
			else
			{
				GXv_int3[115] = 1;
			}
			// The to bound for INV_FechaEnvio does not depend on the from bound. Either end can be
			// given alone to make an open-ended range.
			if ( ! (DateTime.MinValue==AV180Int_inventariowwds_68_tfinv_fechaenvio_to) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV180Int_inventariowwds_68_tfinv_fechaenvio_to)");
			}
			else
			{
				GXv_int3[116] = 1;
			}
			if ( ! (DateTime.MinValue==AV181Int_inventariowwds_69_tfinv_fechaultimacompra) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV181Int_inventariowwds_69_tfinv_fechaultimacompra)");
			}
			else
			{
				GXv_int3[117] = 1;
			}
			if ( ! (DateTime.MinValue==AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
			}
			else
			{
				GXv_int3[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV183Int_inventariowwds_71_tfinv_fechaultimaventa) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV183Int_inventariowwds_71_tfinv_fechaultimaventa)");
			}
			else
			{
				GXv_int3[119] = 1;
			}
			// This is the last candidate condition. Its index, 120, is the final entry of the
			// 121-element flag array.
			if ( ! (DateTime.MinValue==AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
			}
			else
			{
				GXv_int3[120] = 1;
			}
			// Appends whatever AddWhere accumulated. If no condition was accepted, the
			// StringBuilder is still empty, so the command stays the bare SELECT over
			// INT_INVENTARIO.
			scmdbuf += sWhereString + "";
			// The ORDER BY must come after all WHERE text, which is why it is appended only once
			// every condition has been collected.
			scmdbuf += " ORDER BY [tbCountry]";
			// Stores the finished command text in the slot a caller reads as the SQL string.
			GXv_Object4[0] = scmdbuf;
			// Stores the array itself as element 1, so a caller sees exactly the flags set above.
			// An entry of 0 marks an added condition and 1 marks one left out.
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

	}


}
