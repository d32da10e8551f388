/*
 * Builds the text of one SELECT over the INT_INVENTARIO table, together with a flag array that
 * records which of its optional filter conditions were left out. A single method reads three
 * "dynamic filter" slots, each made of a selector, an operator and one value per column. It also
 * reads a set of per-column filters, each being free text, an exact selection or a from/to range.
 * For every possible condition it either passes a SQL fragment to the inherited AddWhere helper or
 * sets that condition's flag. It then appends the collected conditions and a fixed ORDER BY, and
 * returns the text and the flags together in a two-element object array.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System;
using GeneXus.Programs;
using System.Text;
namespace GeneXus.Programs {
	public partial class int_inventariowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {

		/// <summary>
		/// Returns an object array whose element 0 is the finished SQL string and element 1 is a
		/// short[121] flag array. The 121 checks run in a fixed order, and each check owns one flag
		/// slot at the matching position. Slots 0–32 belong to dynamic filter 1, 33–65 to filter 2,
		/// 66–98 to filter 3, and 99–120 to the column filters. A flag stays 0 when its condition
		/// was added and becomes 1 when it was not. The trailing A-prefixed column parameters are
		/// not read anywhere in the body.
		/// </summary>
		protected object[] conditional_P00AH4(IGxContext context, string AV113Int_inventariowwds_1_dynamicfiltersselector1 ,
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
			// Receives every condition that is added. Each fragment is passed to AddWhere, and the
			// collected text is appended to the SELECT only after all 121 checks have run.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Holds one slot per possible condition, 121 in all, so its length must match the
			// number of checks below. A slot's meaning comes only from its position. Inserting,
			// removing or reordering a check therefore shifts the meaning of every later slot, and
			// the array size must be changed to match.
			short[] GXv_int1 = new short[121];
			// Return container with two elements: index 0 receives the SQL text and index 1
			// receives the flag array.
			Object[] GXv_Object2 = new Object[2];
			// The column list and the table are fixed, and only the WHERE part varies between
			// calls. Every call therefore returns the same eleven columns in this order, whatever
			// filters are active.
			scmdbuf = "SELECT [INV_Record], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_RepuestoNombre], [INV_Repuesto], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry]" +
			" FROM [INT_INVENTARIO]";
			// Dynamic filter 1 has no enabled flag and is always evaluated. A condition is added
			// only when three things hold: the selector equals this column's fixed name, the
			// operator matches, and the value is not blank after trimming trailing spaces. For
			// text columns, operator 0 uses the parameter itself as the LIKE pattern.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Reached whenever any part of the test above fails: another selector, another
				// operator, or a blank value. Slot 0 is then marked as not used. A value of only
				// spaces counts as blank here, because RTrim reduces it to an empty string.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a '%' wildcard before the parameter in SQL, so the column may have
			// any leading text before the given value. Example: selector TBCOUNTRY, operator 1 and
			// a non-blank value add this fragment, and slot 1 stays 0. Slot 0 becomes 1, because
			// its operator test fails.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Same two-operator text pattern as the TBCOUNTRY pair, applied to the VELRANEXGrupoID
			// column. Because the selector can equal only one name, at most one column's block in
			// this slot can add anything.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric columns use operators 0, 1 and 2 for less-than, equal and greater-than. Zero
			// stands for "no value", so a filter asking for code 0 adds nothing and returns every
			// code. Example: selector CCSCODIGO, operator 2, value 15 gives [VELRANEXCodigo] > 15. The
			// same selector with value 0 leaves the query unfiltered.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV117Int_inventariowwds_5_ccscodigo1) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Only one of these three numeric checks can pass for a given operator value. The
			// other two always set their flags. An operator outside 0–2 adds nothing and leaves
			// all three slots, 4 to 6, at 1.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV117Int_inventariowwds_5_ccscodigo1) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV117Int_inventariowwds_5_ccscodigo1) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// INV_Record, INV_Repuesto, INV_RepuestoNombre and INV_Marca follow the same text
			// rule. Operator 0 uses the parameter as the pattern, and operator 1 adds a leading
			// wildcard. Any other operator adds nothing for these columns.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1)) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1)) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// Quantity uses the numeric rule: 0 is less-than, 1 is equal, 2 is greater-than. A
			// quantity of 0 is treated as no value, so filtering for exactly zero stock is not
			// possible through this slot.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV121Int_inventariowwds_9_inv_cantidad1) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV121Int_inventariowwds_9_inv_cantidad1) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV121Int_inventariowwds_9_inv_cantidad1) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1)) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Date columns accept four operators: 0 is less-than, 1 is equal, 2 is greater-than,
			// and 3 is a range. DateTime.MinValue stands for "no date", and any check whose date
			// is MinValue adds nothing and sets its flag.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Operator 3 is the only one that can add two conditions in one slot. This check adds
			// the inclusive lower bound from the main date value, and the next check adds the
			// upper bound from the separate _to value.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV123Int_inventariowwds_11_inv_fechaenvio1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// The upper end is tested independently of the lower end. Example: operator 3 with a
			// from date of MinValue and a to date set yields only [INV_FechaEnvio] <= to, with
			// slot 21 at 1 and slot 22 at 0. With both ends set, both slots stay 0.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV124Int_inventariowwds_12_inv_fechaenvio_to1) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV124Int_inventariowwds_12_inv_fechaenvio_to1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Last-purchase dates repeat the four-operator date rule, using their own value and
			// _to parameters. They occupy flag slots 23–27.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV125Int_inventariowwds_13_inv_fechaultimacompra1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV126Int_inventariowwds_14_inv_fechaultimacompra_to1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV126Int_inventariowwds_14_inv_fechaultimacompra_to1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Last-sale dates repeat the same rule and use the final slots of filter 1, 28 to 32.
			// Filter 1 therefore ends at index 32.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( DateTime.MinValue == AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( DateTime.MinValue == AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( DateTime.MinValue == AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV127Int_inventariowwds_15_inv_fechaultimaventa1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( DateTime.MinValue == AV128Int_inventariowwds_16_inv_fechaultimaventa_to1) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV128Int_inventariowwds_16_inv_fechaultimaventa_to1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Dynamic filter 2 repeats filter 1's 33 checks, with the enabled flag as an extra
			// leading condition. When the flag is false, every one of its slots, 33 to 65, is set
			// to 1, whatever its selector and values hold.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				// Filter 2 slots are filter 1 slots plus 33. Example: the TBCOUNTRY operator 1
				// check is slot 1 in filter 1 and slot 34 here.
				GXv_int1[33] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// Same numeric rule as filter 1: 0 is <, 1 is =, 2 is >. Zero is skipped, now using
			// the filter-2 value and slots 37–39.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV134Int_inventariowwds_22_ccscodigo2) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV134Int_inventariowwds_22_ccscodigo2) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV134Int_inventariowwds_22_ccscodigo2) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2)) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2)) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV138Int_inventariowwds_26_inv_cantidad2) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV138Int_inventariowwds_26_inv_cantidad2) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV138Int_inventariowwds_26_inv_cantidad2) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2)) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Filter 2 date checks mirror filter 1. Operators 0–2 compare against a single date,
			// and operator 3 builds a range.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV140Int_inventariowwds_28_inv_fechaenvio2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// Range upper bound for filter 2. As in filter 1, it depends only on the _to date and
			// the operator, not on whether the lower bound was set.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV141Int_inventariowwds_29_inv_fechaenvio_to2) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV141Int_inventariowwds_29_inv_fechaenvio_to2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV142Int_inventariowwds_30_inv_fechaultimacompra2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV143Int_inventariowwds_31_inv_fechaultimacompra_to2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV143Int_inventariowwds_31_inv_fechaultimacompra_to2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! ( DateTime.MinValue == AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! ( DateTime.MinValue == AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! ( DateTime.MinValue == AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV144Int_inventariowwds_32_inv_fechaultimaventa2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! ( DateTime.MinValue == AV145Int_inventariowwds_33_inv_fechaultimaventa_to2) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV145Int_inventariowwds_33_inv_fechaultimaventa_to2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Dynamic filter 3 is another copy, guarded by its own enabled flag and using slots
			// 66–98. Its flag is checked separately from filter 2's, so filter 3 can apply while
			// filter 2 is disabled.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				// Filter 3 slot numbers are filter 1 slot numbers plus 66. Example: TBCOUNTRY
				// operator 1 is slot 67.
				GXv_int1[66] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV151Int_inventariowwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV151Int_inventariowwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV151Int_inventariowwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3)) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3)) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV155Int_inventariowwds_43_inv_cantidad3) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV155Int_inventariowwds_43_inv_cantidad3) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV155Int_inventariowwds_43_inv_cantidad3) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3)) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// Filter 3 date checks follow the same four operators. A MinValue date adds nothing.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV157Int_inventariowwds_45_inv_fechaenvio3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Upper end of filter 3's shipping-date range. It is added even when the lower end was
			// MinValue, as long as the operator is 3.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV158Int_inventariowwds_46_inv_fechaenvio_to3) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV158Int_inventariowwds_46_inv_fechaenvio_to3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV159Int_inventariowwds_47_inv_fechaultimacompra3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV160Int_inventariowwds_48_inv_fechaultimacompra_to3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV160Int_inventariowwds_48_inv_fechaultimacompra_to3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! ( DateTime.MinValue == AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! ( DateTime.MinValue == AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! ( DateTime.MinValue == AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV161Int_inventariowwds_49_inv_fechaultimaventa3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// Last dynamic-filter check. Slot 98 closes filter 3, and the column filters start at
			// 99.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! ( DateTime.MinValue == AV162Int_inventariowwds_50_inv_fechaultimaventa_to3) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV162Int_inventariowwds_50_inv_fechaultimaventa_to3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Column text filters have two inputs. A non-blank _sel value always wins and produces
			// an exact match. The free-text value is used as a LIKE pattern only when _sel is
			// blank. Example: _sel blank and text non-blank adds the LIKE, so slot 99 is 0 and
			// slot 100 is 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Int_inventariowwds_51_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV163Int_inventariowwds_51_tftbcountry)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// An exact selection is added whenever _sel is non-blank, whatever the text input
			// holds. Because the check above required a blank _sel, at most one of slots 99 and
			// 100 can be 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV164Int_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// The grupo column uses the same either-selection-or-pattern rule, with slots 101 and
			// 102.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Int_inventariowwds_53_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV165Int_inventariowwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV166Int_inventariowwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Numeric column filters form an inclusive from/to range. Each end is skipped when it
			// is 0. Example: from 5 and to 0 gives only [VELRANEXCodigo] >= 5. From 5 and to 3 adds
			// both conditions, which no row can satisfy at once.
			if ( ! (0==AV167Int_inventariowwds_55_tfccscodigo) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV167Int_inventariowwds_55_tfccscodigo)");
			}
			else
			{
				// Slot 103 marks an unset lower code bound. Slot 104 covers the upper bound in the
				// same way.
				GXv_int1[103] = 1;
			}
			if ( ! (0==AV168Int_inventariowwds_56_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV168Int_inventariowwds_56_tfccscodigo_to)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Record, repuesto and repuesto-name column filters repeat the rule: a non-blank
			// selection gives equality, otherwise non-blank text gives LIKE. Both blank adds
			// nothing for that column.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_57_tfinv_record)) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV169Int_inventariowwds_57_tfinv_record)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel)) )
			{
				AddWhere(sWhereString, "([INV_Record] = @AV170Int_inventariowwds_58_tfinv_record_sel)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_59_tfinv_repuesto)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV171Int_inventariowwds_59_tfinv_repuesto)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] = @AV172Int_inventariowwds_60_tfinv_repuesto_sel)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_61_tfinv_repuestonombre)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_61_tfinv_repuestonombre)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// The quantity column range treats 0 as unset at each end, as the code range does. A
			// from value of 0 therefore cannot be used to ask for quantities of at least zero; it
			// simply leaves that end open.
			if ( ! (0==AV175Int_inventariowwds_63_tfinv_cantidad) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] >= @AV175Int_inventariowwds_63_tfinv_cantidad)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( ! (0==AV176Int_inventariowwds_64_tfinv_cantidad_to) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] <= @AV176Int_inventariowwds_64_tfinv_cantidad_to)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// Brand column filter: selection first, then text pattern, using slots 113 and 114.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_65_tfinv_marca)) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV177Int_inventariowwds_65_tfinv_marca)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel)) )
			{
				AddWhere(sWhereString, "([INV_Marca] = @AV178Int_inventariowwds_66_tfinv_marca_sel)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// Date column filters are inclusive ranges, and DateTime.MinValue marks an open end.
			// Example: a from date set and a to date of MinValue add only >= from, leaving slot
			// 115 at 0 and slot 116 at 1.
			if ( ! ( DateTime.MinValue == AV179Int_inventariowwds_67_tfinv_fechaenvio ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV179Int_inventariowwds_67_tfinv_fechaenvio)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Upper bound of the shipping-date column range. It is checked apart from the lower
			// bound, so a to date alone limits rows to that date and earlier.
			if ( ! ( DateTime.MinValue == AV180Int_inventariowwds_68_tfinv_fechaenvio_to ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV180Int_inventariowwds_68_tfinv_fechaenvio_to)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// Last-purchase date range, same rule with slots 117 and 118. If from is later than
			// to, both conditions are still added.
			if ( ! ( DateTime.MinValue == AV181Int_inventariowwds_69_tfinv_fechaultimacompra ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV181Int_inventariowwds_69_tfinv_fechaultimacompra)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			if ( ! ( DateTime.MinValue == AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Last-sale date range. Slots 119 and 120 are the final entries, which accounts for
			// the array length of 121.
			if ( ! ( DateTime.MinValue == AV183Int_inventariowwds_71_tfinv_fechaultimaventa ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV183Int_inventariowwds_71_tfinv_fechaultimaventa)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( ! ( DateTime.MinValue == AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// The collected conditions go after the FROM clause. When no check added anything, the
			// query returns every row of the table.
			scmdbuf += sWhereString;
			// Results always come back ordered by INV_Record, whatever filters apply. Changing
			// this affects the order in which rows come back.
			scmdbuf += " ORDER BY [INV_Record]";
			// Element 0 holds the finished command text.
			GXv_Object2[0] = scmdbuf;
			// The flag array travels with the text. Any slot left at 0 marks a condition that was
			// placed in the text.
			GXv_Object2[1] = GXv_int1;
			// The same two-element layout is returned on every call, with no early exit.
			return GXv_Object2 ;
		}

	}

}
