/*
 * Builds and reads back one query over the INT_INVENTARIO table. Its WHERE and ORDER BY parts are
 * assembled at run time from up to three dynamic filters, a set of per-column filters and a sort
 * code. getDynamicStatement unpacks a positional array of 85 constraint values for cursor 0 and
 * passes them to conditional_P00AI2. That method returns the SQL text together with a 121-slot
 * flag array that marks which parameter definitions belong to clauses it left out.
 * cursorDefinitions builds the cursor definition and its 121 parameter definitions once, in a
 * static field shared by every instance, in the same order as the flag slots, and getCursors calls
 * it before touching that field. getResults then copies each fetched row's 15 columns into
 * caller-owned buffers, with a null flag beside most values.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data store helper for a single cursor, index 0. That index ties getDynamicStatement,
	/// getCursors and getResults together: each of them handles cursor 0 and nothing else, so a
	/// further cursor would need a matching branch in all three and a further entry in def.
	/// </summary>
	public class int_inventariowwexport__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Holds no per-instance state; the only data shared between calls is the static def array
		/// filled by cursorDefinitions.
		/// </summary>
		public int_inventariowwexport__default()
		{
		}

		/// <summary>
		/// Static, so the cursor and parameter definitions built by cursorDefinitions are shared by
		/// every instance of this class; it stays null until the first getCursors call fills it.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a two-element array: position 0 holds the SQL text and position 1 holds a short
		/// array with one slot per parameter definition in cursorDefinitions. Every test below
		/// either appends a clause or writes 1 into its own slot, in the same order as the
		/// parameter list, so slot n is 1 exactly when the clause that the n-th parameter
		/// definition belongs to was left out. Clauses, slots and ParDef entries must be added,
		/// removed or reordered together. A value counts as unset when it trims to empty text, when
		/// it is the integer 0, or when it is DateTime.MinValue.
		/// </summary>
		protected  Object[] conditional_P00AI2(IGxContext context
			, string AV121Int_inventariowwds_1_dynamicfiltersselector1
			, short AV122Int_inventariowwds_2_dynamicfiltersoperator1
			, string AV123Int_inventariowwds_3_tbcountry1
			, String AV124Int_inventariowwds_4_ccsgrupoid1
			, int AV125Int_inventariowwds_5_ccscodigo1
			, String AV126Int_inventariowwds_6_inv_record1
			, string AV127Int_inventariowwds_7_inv_repuesto1
			, string AV128Int_inventariowwds_8_inv_repuestonombre1
			, int AV129Int_inventariowwds_9_inv_cantidad1
			, string AV130Int_inventariowwds_10_inv_marca1
			, DateTime AV131Int_inventariowwds_11_inv_fechaenvio1
			, DateTime AV132Int_inventariowwds_12_inv_fechaenvio_to1
			, DateTime AV133Int_inventariowwds_13_inv_fechaultimacompra1
			, DateTime AV134Int_inventariowwds_14_inv_fechaultimacompra_to1
			, DateTime AV135Int_inventariowwds_15_inv_fechaultimaventa1
			, DateTime AV136Int_inventariowwds_16_inv_fechaultimaventa_to1
			, bool AV137Int_inventariowwds_17_dynamicfiltersenabled2
			, string AV138Int_inventariowwds_18_dynamicfiltersselector2
			, short AV139Int_inventariowwds_19_dynamicfiltersoperator2
			, string AV140Int_inventariowwds_20_tbcountry2
			, String AV141Int_inventariowwds_21_ccsgrupoid2
			, int AV142Int_inventariowwds_22_ccscodigo2
			, String AV143Int_inventariowwds_23_inv_record2
			, string AV144Int_inventariowwds_24_inv_repuesto2
			, string AV145Int_inventariowwds_25_inv_repuestonombre2
			, int AV146Int_inventariowwds_26_inv_cantidad2
			, string AV147Int_inventariowwds_27_inv_marca2
			, DateTime AV148Int_inventariowwds_28_inv_fechaenvio2
			, DateTime AV149Int_inventariowwds_29_inv_fechaenvio_to2
			, DateTime AV150Int_inventariowwds_30_inv_fechaultimacompra2
			, DateTime AV151Int_inventariowwds_31_inv_fechaultimacompra_to2
			, DateTime AV152Int_inventariowwds_32_inv_fechaultimaventa2
			, DateTime AV153Int_inventariowwds_33_inv_fechaultimaventa_to2
			, bool AV154Int_inventariowwds_34_dynamicfiltersenabled3
			, string AV155Int_inventariowwds_35_dynamicfiltersselector3
			, short AV156Int_inventariowwds_36_dynamicfiltersoperator3
			, string AV157Int_inventariowwds_37_tbcountry3
			, String AV158Int_inventariowwds_38_ccsgrupoid3
			, int AV159Int_inventariowwds_39_ccscodigo3
			, String AV160Int_inventariowwds_40_inv_record3
			, string AV161Int_inventariowwds_41_inv_repuesto3
			, string AV162Int_inventariowwds_42_inv_repuestonombre3
			, int AV163Int_inventariowwds_43_inv_cantidad3
			, string AV164Int_inventariowwds_44_inv_marca3
			, DateTime AV165Int_inventariowwds_45_inv_fechaenvio3
			, DateTime AV166Int_inventariowwds_46_inv_fechaenvio_to3
			, DateTime AV167Int_inventariowwds_47_inv_fechaultimacompra3
			, DateTime AV168Int_inventariowwds_48_inv_fechaultimacompra_to3
			, DateTime AV169Int_inventariowwds_49_inv_fechaultimaventa3
			, DateTime AV170Int_inventariowwds_50_inv_fechaultimaventa_to3
			, string AV172Int_inventariowwds_52_tftbcountry_sel
			, string AV171Int_inventariowwds_51_tftbcountry
			, string AV174Int_inventariowwds_54_tfccsgrupoid_sel
			, string AV173Int_inventariowwds_53_tfccsgrupoid
			, int AV175Int_inventariowwds_55_tfccscodigo
			, int AV176Int_inventariowwds_56_tfccscodigo_to
			, string AV178Int_inventariowwds_58_tfinv_record_sel
			, string AV177Int_inventariowwds_57_tfinv_record
			, string AV180Int_inventariowwds_60_tfinv_repuesto_sel
			, string AV179Int_inventariowwds_59_tfinv_repuesto
			, string AV182Int_inventariowwds_62_tfinv_repuestonombre_sel
			, string AV181Int_inventariowwds_61_tfinv_repuestonombre
			, int AV183Int_inventariowwds_63_tfinv_cantidad
			, int AV184Int_inventariowwds_64_tfinv_cantidad_to
			, string AV186Int_inventariowwds_66_tfinv_marca_sel
			, string AV185Int_inventariowwds_65_tfinv_marca
			, DateTime AV187Int_inventariowwds_67_tfinv_fechaenvio
			, DateTime AV188Int_inventariowwds_68_tfinv_fechaenvio_to
			, DateTime AV189Int_inventariowwds_69_tfinv_fechaultimacompra
			, DateTime AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to
			, DateTime AV191Int_inventariowwds_71_tfinv_fechaultimaventa
			, DateTime AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to
			, string A1tbCountry
			, string A2VELRANEXGrupoID
			, int A3VELRANEXCodigo
			, string A1005INV_Record
			, string A1006INV_Repuesto
			, string A1010INV_RepuestoNombre
			, int A1011INV_Cantidad
			, string A1013INV_Marca
			, DateTime A1007INV_FechaEnvio
			, DateTime A1015INV_FechaUltimaCompra
			, DateTime A1016INV_FechaUltimaVenta
			, short AV17OrderedBy
			, bool AV18OrderedDsc )
		{
			// Collects the filter clauses through the inherited AddWhere. The builder is appended
			// straight after the table name with no keyword added here, so any WHERE or joining
			// text between clauses has to come from AddWhere itself.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// 121 slots, one per parameter definition. All start at 0, and only the else branches
			// below set a slot to 1. Slots 0–32 belong to the first dynamic filter, 33–65 to the
			// second, 66–98 to the third and 99–120 to the column filters.
			short[] GXv_int1 = new short[121];
			// The pair handed back to getDynamicStatement: the finished SQL text and the flag
			// array, in that order.
			Object[] GXv_Object2 = new Object[2];
			// Selects 15 columns in a fixed order. getResults reads them by 1-based position, so
			// any change to this list must be mirrored in its reads. The last four columns are
			// returned, but no filter or sort code below refers to them.
			scmdbuf = "SELECT [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_RepuestoNombre], [INV_Repuesto], [INV_Record], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry], [INV_Empresa], [INV_Comuna], [INV_Grupo], [INV_CostoUnitario] FROM [INT_INVENTARIO]";
			// First dynamic filter. It has no enabled flag, so it applies whenever its selector
			// names a field and that field's value is set. For text fields, operator 0 compares
			// with a plain LIKE on the bound value and operator 1 puts '%' before it. Example:
			// selector "TBCOUNTRY" with operator 1 and a non-blank value skips this clause and
			// sets slot 0 to 1, then adds the next clause and leaves slot 1 at 0.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Int_inventariowwds_3_tbcountry1))) ) )
			{
				// The placeholder is the lV-prefixed parameter, not the AV argument tested above.
				// The argument only decides whether the clause appears; the value bound into the
				// LIKE is whatever is supplied under the lV name.
				AddWhere(sWhereString, "([tbCountry] like @lV123Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 pairs with the first @lV123 definition in cursorDefinitions; writing 1
				// records that its clause is absent from the text.
				GXv_int1[0] = 1;
			}
			// Differs from the previous test only in the operator. Because the operator holds a
			// single value, at most one of the two tbCountry clauses is added, yet each keeps its
			// own slot, 0 and 1, and its own parameter definition.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Int_inventariowwds_3_tbcountry1))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV123Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 pairs with the second @lV123 definition, the one used by the '%'-prefixed
				// form.
				GXv_int1[1] = 1;
			}
			// VELRANEXGrupoID follows the same two-operator text pattern, using slots 2 and 3 and
			// parameters defined as NChar of length 20.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Int_inventariowwds_4_ccsgrupoid1))) ) )
			{
				// Same LIKE form as the tbCountry clause, with the lV124 parameter as the pattern.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV124Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 marks the operator 0 VELRANEXGrupoID clause as absent.
				GXv_int1[2] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Int_inventariowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV124Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// For numeric selectors, operator 0 means "<", 1 means "=" and 2 means ">". Example:
			// code 50 with operator 2 gives [VELRANEXCodigo] > 50, while code 0 with any operator adds
			// nothing.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV125Int_inventariowwds_5_ccscodigo1) ) )
			{
				// Slot 4. The same @AV125 value fills three parameter definitions, slots 4 to 6,
				// one per comparison, and the operator picks which single one is used.
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV125Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Operator 1 on the code is an exact match; a code of 0 still adds nothing, so 0
			// itself cannot be searched for through this filter.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV125Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV125Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Operator values above 2 match none of the three code tests, so slots 4 to 6 all stay
			// at 1 and no code clause is added.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV125Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV125Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// INV_Record uses the two-operator text pattern with slots 7 and 8 and NChar
			// parameters of length 30.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Int_inventariowwds_6_inv_record1))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV126Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Int_inventariowwds_6_inv_record1))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV126Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// INV_Repuesto uses slots 9 and 10, with NVarChar parameters of length 40.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Int_inventariowwds_7_inv_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV127Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Int_inventariowwds_7_inv_repuesto1))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV127Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// INV_RepuestoNombre uses slots 11 and 12, with NVarChar parameters of length 100.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Int_inventariowwds_8_inv_repuestonombre1))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV128Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Int_inventariowwds_8_inv_repuestonombre1))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV128Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// INV_Cantidad uses the numeric pattern (0 is <, 1 is =, 2 is >) with slots 13 to 15.
			// Example: quantity 5 with operator 0 adds [INV_Cantidad] < @AV129… and sets slots 14
			// and 15 to 1; quantity 0 with any operator sets all three slots to 1.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV129Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV129Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV129Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// INV_Marca uses the text pattern with slots 16 and 17 and NVarChar parameters of
			// length 15.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Int_inventariowwds_10_inv_marca1))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV130Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Int_inventariowwds_10_inv_marca1))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV130Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Date fields take four operators: 0 is <, 1 is =, 2 is >, and 3 is a range. A date
			// equal to DateTime.MinValue counts as unset. INV_FechaEnvio uses slots 18 to 22: four
			// for the from-date, one per operator, and one for the to-date.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV131Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV131Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// An exact = on a date column matches only rows whose stored value equals the bound
			// date as the database compares it; the parameter is declared with GXType.Date.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV131Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV131Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV131Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV131Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Operator 3 can add up to two clauses, >= on the from-date and <= on the to-date,
			// each checked against its own value, so the range may be open at either end. Example:
			// from-date set and to-date at MinValue gives only [INV_FechaEnvio] >= from, leaving
			// slot 21 at 0 and slot 22 at 1.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV131Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV131Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// The to-date is read only under operator 3; under operators 0 to 2 its value is
			// ignored and slot 22 is always 1.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV132Int_inventariowwds_12_inv_fechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV132Int_inventariowwds_12_inv_fechaenvio_to1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// INV_FechaUltimaCompra repeats the four-operator date pattern with slots 23 to 27.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV133Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV133Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV133Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV133Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV133Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV133Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV133Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV133Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Closing end of the INV_FechaUltimaCompra range, slot 27; both ends inclusive, as for
			// INV_FechaEnvio.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV134Int_inventariowwds_14_inv_fechaultimacompra_to1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV134Int_inventariowwds_14_inv_fechaultimacompra_to1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// INV_FechaUltimaVenta repeats the date pattern with slots 28 to 32, which completes
			// the 33 slots of the first dynamic filter.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV135Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV135Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV135Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV135Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV135Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV135Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV135Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV135Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Slot 32 is the last slot of the first filter; the second filter starts its own
			// numbering at 33.
			if ( StringUtil.StrCmp(AV121Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV122Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV136Int_inventariowwds_16_inv_fechaultimaventa_to1) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV136Int_inventariowwds_16_inv_fechaultimaventa_to1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Second dynamic filter. It repeats the first filter's 33 tests with its own arguments
			// and slots 33 to 65, but every test also requires AV137 to be true. When it is false,
			// all 33 slots become 1 and the filter adds nothing, whatever its selector and values
			// hold.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Int_inventariowwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV140Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				// Slot 33 is the second filter's counterpart of slot 0; each slot here sits
				// exactly 33 above the matching slot of the first filter.
				GXv_int1[33] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Int_inventariowwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV140Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV141Int_inventariowwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV141Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV141Int_inventariowwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV141Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// VELRANEXCodigo for the second filter, slots 37 to 39. Filters combine: if the first
			// filter also selects CCSCODIGO, clauses from both are added to the builder side by
			// side.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV142Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV142Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV142Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV142Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV142Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV142Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// INV_Record for the second filter, slots 40 and 41.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Int_inventariowwds_23_inv_record2))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV143Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Int_inventariowwds_23_inv_record2))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV143Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Int_inventariowwds_24_inv_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV144Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Int_inventariowwds_24_inv_repuesto2))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV144Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Int_inventariowwds_25_inv_repuestonombre2))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV145Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Int_inventariowwds_25_inv_repuestonombre2))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV145Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// INV_Cantidad for the second filter, slots 46 to 48. Example: the first filter giving
			// > 10 and this one giving < 20 adds both clauses, narrowing INV_Cantidad to a band
			// between them.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV146Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV146Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV146Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV146Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV146Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV146Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Int_inventariowwds_27_inv_marca2))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV147Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Int_inventariowwds_27_inv_marca2))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV147Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// INV_FechaEnvio for the second filter, slots 51 to 55, with the same operator 3 range
			// handling as in the first filter.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV148Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV148Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV148Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV148Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV148Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV148Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV148Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV148Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// To-date of the second filter's INV_FechaEnvio range; like the first filter's, it is
			// used only under operator 3.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV149Int_inventariowwds_29_inv_fechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV149Int_inventariowwds_29_inv_fechaenvio_to2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// INV_FechaUltimaCompra for the second filter, slots 56 to 60.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV150Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV150Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV150Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV150Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV150Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV150Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV150Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV150Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV151Int_inventariowwds_31_inv_fechaultimacompra_to2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV151Int_inventariowwds_31_inv_fechaultimacompra_to2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// INV_FechaUltimaVenta for the second filter, slots 61 to 65, which ends the second
			// filter's block.
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV152Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV152Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV152Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV152Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV152Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV152Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV152Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV152Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV137Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV138Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV139Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV153Int_inventariowwds_33_inv_fechaultimaventa_to2) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV153Int_inventariowwds_33_inv_fechaultimaventa_to2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Third dynamic filter, gated by AV154 in the same way the second is gated by AV137,
			// with slots 66 to 98. Each slot here sits 66 above the matching slot of the first
			// filter.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Int_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV157Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Int_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV157Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Int_inventariowwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV158Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Int_inventariowwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV158Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// VELRANEXCodigo for the third filter, slots 70 to 72; a code of 0 or an operator
			// above 2 adds nothing.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV159Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] < @AV159Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV159Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] = @AV159Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV159Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] > @AV159Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// INV_Record for the third filter, slots 73 and 74.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Int_inventariowwds_40_inv_record3))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV160Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV160Int_inventariowwds_40_inv_record3))) ) )
			{
				AddWhere(sWhereString, "([INV_Record] like '%' + @lV160Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Int_inventariowwds_41_inv_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV161Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV161Int_inventariowwds_41_inv_repuesto3))) ) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV161Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Int_inventariowwds_42_inv_repuestonombre3))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV162Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Int_inventariowwds_42_inv_repuestonombre3))) ) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV162Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			// INV_Cantidad for the third filter, slots 79 to 81.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV163Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] < @AV163Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV163Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] = @AV163Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV163Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] > @AV163Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_44_inv_marca3))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV164Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_44_inv_marca3))) ) )
			{
				AddWhere(sWhereString, "([INV_Marca] like '%' + @lV164Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// INV_FechaEnvio for the third filter, slots 84 to 88.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV165Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] < @AV165Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV165Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] = @AV165Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV165Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] > @AV165Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV165Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV165Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV166Int_inventariowwds_46_inv_fechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV166Int_inventariowwds_46_inv_fechaenvio_to3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// INV_FechaUltimaCompra for the third filter, slots 89 to 93.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV167Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV167Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV167Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV167Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV167Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV167Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV167Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV167Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV168Int_inventariowwds_48_inv_fechaultimacompra_to3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV168Int_inventariowwds_48_inv_fechaultimacompra_to3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// INV_FechaUltimaVenta for the third filter, slots 94 to 98, the last of the three
			// dynamic filters.
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV169Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV169Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV169Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV169Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV169Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV169Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV169Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV169Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV154Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV155Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV156Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV170Int_inventariowwds_50_inv_fechaultimaventa_to3) ) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV170Int_inventariowwds_50_inv_fechaultimaventa_to3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Column filters start here, slots 99 to 120, and need no enabled flag. For each text
			// column a non-blank _sel value wins: it adds an exact = test and suppresses the LIKE
			// on the free-text value, so at most one clause of the pair is used. Example: a
			// tbCountry selection "AR" with free text "A" gives only [tbCountry] = @AV172…, with
			// slot 99 at 1 and slot 100 at 0.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_52_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_51_tftbcountry))) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV171Int_inventariowwds_51_tftbcountry)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// Tested on its own, so that a non-blank selection adds its = clause whatever the
			// free-text value holds.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_52_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV172Int_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// VELRANEXGrupoID column filter, slots 101 and 102, with the same selection-over-text
			// rule.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_54_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_53_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Int_inventariowwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV174Int_inventariowwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Column range filters on code are inclusive at both ends, and either end may be left
			// at 0 to leave it open. Example: from 10 and to 0 gives only [VELRANEXCodigo] >= 10.
			if ( ! (0==AV175Int_inventariowwds_55_tfccscodigo) )
			{
				// Slot 103 belongs to the lower bound; the upper bound follows in slot 104.
				AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV175Int_inventariowwds_55_tfccscodigo)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Upper bound alone, for example a to value of 40 with a from value of 0, gives
			// [VELRANEXCodigo] <= 40 and leaves the lower end open.
			if ( ! (0==AV176Int_inventariowwds_56_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV176Int_inventariowwds_56_tfccscodigo_to)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// INV_Record column filter, slots 105 and 106.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_58_tfinv_record_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_57_tfinv_record))) )
			{
				AddWhere(sWhereString, "([INV_Record] like @lV177Int_inventariowwds_57_tfinv_record)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_58_tfinv_record_sel))) )
			{
				AddWhere(sWhereString, "([INV_Record] = @AV178Int_inventariowwds_58_tfinv_record_sel)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// INV_Repuesto column filter, slots 107 and 108.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV180Int_inventariowwds_60_tfinv_repuesto_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Int_inventariowwds_59_tfinv_repuesto))) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] like @lV179Int_inventariowwds_59_tfinv_repuesto)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Int_inventariowwds_60_tfinv_repuesto_sel))) )
			{
				AddWhere(sWhereString, "([INV_Repuesto] = @AV180Int_inventariowwds_60_tfinv_repuesto_sel)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// INV_RepuestoNombre column filter, slots 109 and 110.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV182Int_inventariowwds_62_tfinv_repuestonombre_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Int_inventariowwds_61_tfinv_repuestonombre))) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV181Int_inventariowwds_61_tfinv_repuestonombre)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Int_inventariowwds_62_tfinv_repuestonombre_sel))) )
			{
				AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV182Int_inventariowwds_62_tfinv_repuestonombre_sel)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// INV_Cantidad range, slots 111 and 112, inclusive at both ends, with 0 leaving an end
			// open. Example: from 0 and to 20 adds only [INV_Cantidad] <= 20, so rows with
			// quantity 0 are still kept.
			if ( ! (0==AV183Int_inventariowwds_63_tfinv_cantidad) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] >= @AV183Int_inventariowwds_63_tfinv_cantidad)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( ! (0==AV184Int_inventariowwds_64_tfinv_cantidad_to) )
			{
				AddWhere(sWhereString, "([INV_Cantidad] <= @AV184Int_inventariowwds_64_tfinv_cantidad_to)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// INV_Marca column filter, slots 113 and 114.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV186Int_inventariowwds_66_tfinv_marca_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Int_inventariowwds_65_tfinv_marca))) )
			{
				AddWhere(sWhereString, "([INV_Marca] like @lV185Int_inventariowwds_65_tfinv_marca)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Int_inventariowwds_66_tfinv_marca_sel))) )
			{
				AddWhere(sWhereString, "([INV_Marca] = @AV186Int_inventariowwds_66_tfinv_marca_sel)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// INV_FechaEnvio range, slots 115 and 116, inclusive, with DateTime.MinValue leaving
			// an end open.
			if ( ! (DateTime.MinValue==AV187Int_inventariowwds_67_tfinv_fechaenvio) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV187Int_inventariowwds_67_tfinv_fechaenvio)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			if ( ! (DateTime.MinValue==AV188Int_inventariowwds_68_tfinv_fechaenvio_to) )
			{
				AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV188Int_inventariowwds_68_tfinv_fechaenvio_to)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// INV_FechaUltimaCompra range, slots 117 and 118.
			if ( ! (DateTime.MinValue==AV189Int_inventariowwds_69_tfinv_fechaultimacompra) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV189Int_inventariowwds_69_tfinv_fechaultimacompra)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			if ( ! (DateTime.MinValue==AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// INV_FechaUltimaVenta range, slots 119 and 120. Slot 120 is the last one, which is
			// why the flag array has 121 elements.
			if ( ! (DateTime.MinValue==AV191Int_inventariowwds_71_tfinv_fechaultimaventa) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV191Int_inventariowwds_71_tfinv_fechaultimaventa)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( ! (DateTime.MinValue==AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
			{
				AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// Appended only after all 121 tests, so the ORDER BY below comes after every filter
			// clause. When no filter is set, the builder is empty and the query reads the whole
			// table.
			scmdbuf += sWhereString;
			// Sort codes 1 to 11 each pick one column, and AV18OrderedDsc adds DESC. Any other
			// code, 0 included, adds no ORDER BY and leaves row order to the database. Example:
			// code 8 with the descending flag set gives ORDER BY [INV_Cantidad] DESC.
			if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
			{
				// Code 1 is INV_FechaEnvio. Every code has an ascending and a descending branch,
				// tested in code order.
				scmdbuf += " ORDER BY [INV_FechaEnvio]";
			}
			else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_FechaEnvio] DESC";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				// Code 2 is tbCountry, 3 is VELRANEXGrupoID, 4 is VELRANEXCodigo, 5 is INV_Record,
				// 6 is INV_Repuesto and 7 is INV_RepuestoNombre.
				scmdbuf += " ORDER BY [tbCountry]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [VELRANEXCodigo]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VELRANEXCodigo] DESC";
			}
			else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [INV_Record]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_Record] DESC";
			}
			else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [INV_Repuesto]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_Repuesto] DESC";
			}
			else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [INV_RepuestoNombre]";
			}
			else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_RepuestoNombre] DESC";
			}
			else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
			{
				// Code 8 is INV_Cantidad and code 9 is INV_Marca.
				scmdbuf += " ORDER BY [INV_Cantidad]";
			}
			else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_Cantidad] DESC";
			}
			else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [INV_Marca]";
			}
			else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_Marca] DESC";
			}
			else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
			{
				// Code 10 is INV_FechaUltimaCompra and code 11 is INV_FechaUltimaVenta. No code
				// sorts by the four trailing columns of the SELECT list.
				scmdbuf += " ORDER BY [INV_FechaUltimaCompra]";
			}
			else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_FechaUltimaCompra] DESC";
			}
			else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [INV_FechaUltimaVenta]";
			}
			else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [INV_FechaUltimaVenta] DESC";
			}
			// Position 0 of the returned pair carries the complete statement: the SELECT list, the
			// filter clauses and the optional ORDER BY.
			GXv_Object2[0] = scmdbuf;
			// Position 1 carries the flag array itself, as built above, not a copy.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Routes cursor 0 to conditional_P00AI2 by casting each of the 85 entries of
		/// dynConstraints in order. Layout: 0–15 first dynamic filter, 16–32 second, 33–49 third,
		/// 50–71 column filters, 72–82 row values, 83 sort code, 84 descending flag. Unboxing needs
		/// the exact boxed type, so a short slot holding a boxed int throws InvalidCastException,
		/// and a null in an int, short, bool or DateTime slot throws as well.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object [] dynConstraints )
		{
			int cursorEnum = (int)(cursor);
			switch ( cursorEnum )
			{
					case 0 :
					// Within each text column-filter pair, the array carries the _sel value before
					// the free-text value (50 then 51, 52 then 53, and so on). This follows the
					// parameter order of conditional_P00AI2, not the numbers inside the argument
					// names.
					return conditional_P00AI2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (String)dynConstraints[3] , (int)dynConstraints[4] , (String)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (string)dynConstraints[9] , (DateTime)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (bool)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] , (String)dynConstraints[20] , (int)dynConstraints[21] , (String)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (int)dynConstraints[25] , (string)dynConstraints[26] , (DateTime)dynConstraints[27] , (DateTime)dynConstraints[28] , (DateTime)dynConstraints[29] , (DateTime)dynConstraints[30] , (DateTime)dynConstraints[31] , (DateTime)dynConstraints[32] , (bool)dynConstraints[33] , (string)dynConstraints[34] , (short)dynConstraints[35] , (string)dynConstraints[36] , (String)dynConstraints[37] , (int)dynConstraints[38] , (String)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (int)dynConstraints[42] , (string)dynConstraints[43] , (DateTime)dynConstraints[44] , (DateTime)dynConstraints[45] , (DateTime)dynConstraints[46] , (DateTime)dynConstraints[47] , (DateTime)dynConstraints[48] , (DateTime)dynConstraints[49] , (string)dynConstraints[50] , (string)dynConstraints[51] , (string)dynConstraints[52] , (string)dynConstraints[53] , (int)dynConstraints[54] , (int)dynConstraints[55] , (string)dynConstraints[56] , (string)dynConstraints[57] , (string)dynConstraints[58] , (string)dynConstraints[59] , (string)dynConstraints[60] , (string)dynConstraints[61] , (int)dynConstraints[62] , (int)dynConstraints[63] , (string)dynConstraints[64] , (string)dynConstraints[65] , (DateTime)dynConstraints[66] , (DateTime)dynConstraints[67] , (DateTime)dynConstraints[68] , (DateTime)dynConstraints[69] , (DateTime)dynConstraints[70] , (DateTime)dynConstraints[71] , (string)dynConstraints[72] , (string)dynConstraints[73] , (int)dynConstraints[74] , (string)dynConstraints[75] , (String)dynConstraints[76] , (String)dynConstraints[77] , (int)dynConstraints[78] , (string)dynConstraints[79] , (DateTime)dynConstraints[80] , (DateTime)dynConstraints[81] , (DateTime)dynConstraints[82] , (short)dynConstraints[83] , (bool)dynConstraints[84] );
			}
			// Any cursor number other than 0 falls through to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Calls cursorDefinitions before reading def[0], since def is null until that method runs.
		/// Each call returns a new one-element array holding a new ForEachCursor, while the
		/// CursorDef inside it is the shared static one.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00AI2;
				 // Types and sizes: NChar of 3, 20 and 30 for the tbCountry, VELRANEXGrupoID and
				 // INV_Record values; NVarChar of 40, 100 and 15 for INV_Repuesto,
				 // INV_RepuestoNombre and INV_Marca; Int32 for code and quantity values; Date for
				 // every date value. The column-filter part of the list has no repeated names,
				 // since each of those clauses uses its own parameter.
				 prmP00AI2 = new Object[] {
				new ParDef("@lV123Int_inventariowwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV123Int_inventariowwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV124Int_inventariowwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@lV124Int_inventariowwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@AV125Int_inventariowwds_5_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV125Int_inventariowwds_5_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@AV125Int_inventariowwds_5_ccscodigo1",GXType.Int32,6,0) ,
				new ParDef("@lV126Int_inventariowwds_6_inv_record1",GXType.NChar,30,0) ,
				new ParDef("@lV126Int_inventariowwds_6_inv_record1",GXType.NChar,30,0) ,
				new ParDef("@lV127Int_inventariowwds_7_inv_repuesto1",GXType.NVarChar,40,0) ,
				new ParDef("@lV127Int_inventariowwds_7_inv_repuesto1",GXType.NVarChar,40,0) ,
				new ParDef("@lV128Int_inventariowwds_8_inv_repuestonombre1",GXType.NVarChar,100,0) ,
				new ParDef("@lV128Int_inventariowwds_8_inv_repuestonombre1",GXType.NVarChar,100,0) ,
				new ParDef("@AV129Int_inventariowwds_9_inv_cantidad1",GXType.Int32,7,0) ,
				new ParDef("@AV129Int_inventariowwds_9_inv_cantidad1",GXType.Int32,7,0) ,
				new ParDef("@AV129Int_inventariowwds_9_inv_cantidad1",GXType.Int32,7,0) ,
				new ParDef("@lV130Int_inventariowwds_10_inv_marca1",GXType.NVarChar,15,0) ,
				new ParDef("@lV130Int_inventariowwds_10_inv_marca1",GXType.NVarChar,15,0) ,
				new ParDef("@AV131Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV131Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV131Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV131Int_inventariowwds_11_inv_fechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV132Int_inventariowwds_12_inv_fechaenvio_to1",GXType.Date,8,0) ,
				new ParDef("@AV133Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV133Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV133Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV133Int_inventariowwds_13_inv_fechaultimacompra1",GXType.Date,8,0) ,
				new ParDef("@AV134Int_inventariowwds_14_inv_fechaultimacompra_to1",GXType.Date,8,0) ,
				new ParDef("@AV135Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV135Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV135Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV135Int_inventariowwds_15_inv_fechaultimaventa1",GXType.Date,8,0) ,
				new ParDef("@AV136Int_inventariowwds_16_inv_fechaultimaventa_to1",GXType.Date,8,0) ,
				new ParDef("@lV140Int_inventariowwds_20_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV140Int_inventariowwds_20_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV141Int_inventariowwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@lV141Int_inventariowwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@AV142Int_inventariowwds_22_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV142Int_inventariowwds_22_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@AV142Int_inventariowwds_22_ccscodigo2",GXType.Int32,6,0) ,
				new ParDef("@lV143Int_inventariowwds_23_inv_record2",GXType.NChar,30,0) ,
				new ParDef("@lV143Int_inventariowwds_23_inv_record2",GXType.NChar,30,0) ,
				new ParDef("@lV144Int_inventariowwds_24_inv_repuesto2",GXType.NVarChar,40,0) ,
				new ParDef("@lV144Int_inventariowwds_24_inv_repuesto2",GXType.NVarChar,40,0) ,
				new ParDef("@lV145Int_inventariowwds_25_inv_repuestonombre2",GXType.NVarChar,100,0) ,
				new ParDef("@lV145Int_inventariowwds_25_inv_repuestonombre2",GXType.NVarChar,100,0) ,
				new ParDef("@AV146Int_inventariowwds_26_inv_cantidad2",GXType.Int32,7,0) ,
				new ParDef("@AV146Int_inventariowwds_26_inv_cantidad2",GXType.Int32,7,0) ,
				new ParDef("@AV146Int_inventariowwds_26_inv_cantidad2",GXType.Int32,7,0) ,
				new ParDef("@lV147Int_inventariowwds_27_inv_marca2",GXType.NVarChar,15,0) ,
				new ParDef("@lV147Int_inventariowwds_27_inv_marca2",GXType.NVarChar,15,0) ,
				new ParDef("@AV148Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV148Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV148Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV148Int_inventariowwds_28_inv_fechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV149Int_inventariowwds_29_inv_fechaenvio_to2",GXType.Date,8,0) ,
				new ParDef("@AV150Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV150Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV150Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV150Int_inventariowwds_30_inv_fechaultimacompra2",GXType.Date,8,0) ,
				new ParDef("@AV151Int_inventariowwds_31_inv_fechaultimacompra_to2",GXType.Date,8,0) ,
				new ParDef("@AV152Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV152Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV152Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV152Int_inventariowwds_32_inv_fechaultimaventa2",GXType.Date,8,0) ,
				new ParDef("@AV153Int_inventariowwds_33_inv_fechaultimaventa_to2",GXType.Date,8,0) ,
				new ParDef("@lV157Int_inventariowwds_37_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV157Int_inventariowwds_37_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV158Int_inventariowwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@lV158Int_inventariowwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@AV159Int_inventariowwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV159Int_inventariowwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@AV159Int_inventariowwds_39_ccscodigo3",GXType.Int32,6,0) ,
				new ParDef("@lV160Int_inventariowwds_40_inv_record3",GXType.NChar,30,0) ,
				new ParDef("@lV160Int_inventariowwds_40_inv_record3",GXType.NChar,30,0) ,
				new ParDef("@lV161Int_inventariowwds_41_inv_repuesto3",GXType.NVarChar,40,0) ,
				new ParDef("@lV161Int_inventariowwds_41_inv_repuesto3",GXType.NVarChar,40,0) ,
				new ParDef("@lV162Int_inventariowwds_42_inv_repuestonombre3",GXType.NVarChar,100,0) ,
				new ParDef("@lV162Int_inventariowwds_42_inv_repuestonombre3",GXType.NVarChar,100,0) ,
				new ParDef("@AV163Int_inventariowwds_43_inv_cantidad3",GXType.Int32,7,0) ,
				new ParDef("@AV163Int_inventariowwds_43_inv_cantidad3",GXType.Int32,7,0) ,
				new ParDef("@AV163Int_inventariowwds_43_inv_cantidad3",GXType.Int32,7,0) ,
				new ParDef("@lV164Int_inventariowwds_44_inv_marca3",GXType.NVarChar,15,0) ,
				new ParDef("@lV164Int_inventariowwds_44_inv_marca3",GXType.NVarChar,15,0) ,
				new ParDef("@AV165Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV165Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV165Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV165Int_inventariowwds_45_inv_fechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV166Int_inventariowwds_46_inv_fechaenvio_to3",GXType.Date,8,0) ,
				new ParDef("@AV167Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV167Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV167Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV167Int_inventariowwds_47_inv_fechaultimacompra3",GXType.Date,8,0) ,
				new ParDef("@AV168Int_inventariowwds_48_inv_fechaultimacompra_to3",GXType.Date,8,0) ,
				new ParDef("@AV169Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV169Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV169Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV169Int_inventariowwds_49_inv_fechaultimaventa3",GXType.Date,8,0) ,
				new ParDef("@AV170Int_inventariowwds_50_inv_fechaultimaventa_to3",GXType.Date,8,0) ,
				new ParDef("@lV171Int_inventariowwds_51_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV172Int_inventariowwds_52_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV173Int_inventariowwds_53_tfccsgrupoid",GXType.NChar,20,0) ,
				new ParDef("@AV174Int_inventariowwds_54_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				new ParDef("@AV175Int_inventariowwds_55_tfccscodigo",GXType.Int32,6,0) ,
				new ParDef("@AV176Int_inventariowwds_56_tfccscodigo_to",GXType.Int32,6,0) ,
				new ParDef("@lV177Int_inventariowwds_57_tfinv_record",GXType.NChar,30,0) ,
				new ParDef("@AV178Int_inventariowwds_58_tfinv_record_sel",GXType.NChar,30,0) ,
				new ParDef("@lV179Int_inventariowwds_59_tfinv_repuesto",GXType.NVarChar,40,0) ,
				new ParDef("@AV180Int_inventariowwds_60_tfinv_repuesto_sel",GXType.NVarChar,40,0) ,
				new ParDef("@lV181Int_inventariowwds_61_tfinv_repuestonombre",GXType.NVarChar,100,0) ,
				new ParDef("@AV182Int_inventariowwds_62_tfinv_repuestonombre_sel",GXType.NVarChar,100,0) ,
				new ParDef("@AV183Int_inventariowwds_63_tfinv_cantidad",GXType.Int32,7,0) ,
				new ParDef("@AV184Int_inventariowwds_64_tfinv_cantidad_to",GXType.Int32,7,0) ,
				new ParDef("@lV185Int_inventariowwds_65_tfinv_marca",GXType.NVarChar,15,0) ,
				new ParDef("@AV186Int_inventariowwds_66_tfinv_marca_sel",GXType.NVarChar,15,0) ,
				new ParDef("@AV187Int_inventariowwds_67_tfinv_fechaenvio",GXType.Date,8,0) ,
				new ParDef("@AV188Int_inventariowwds_68_tfinv_fechaenvio_to",GXType.Date,8,0) ,
				new ParDef("@AV189Int_inventariowwds_69_tfinv_fechaultimacompra",GXType.Date,8,0) ,
				new ParDef("@AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to",GXType.Date,8,0) ,
				new ParDef("@AV191Int_inventariowwds_71_tfinv_fechaultimaventa",GXType.Date,8,0) ,
				new ParDef("@AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to",GXType.Date,8,0)
				} ;
				// A single cursor named P00AI2 with prmP00AI2 as its parameter list and result
				// caching set to OFF. The statement string given here is the literal "scmdbuf";
				// the SQL for this cursor is supplied at run time through getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P00AI2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00AI2, 100, GxCacheFrequency.OFF, true, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into buf, an array of one-element typed arrays
		/// allocated by the caller; each entry must already have the element type cast here, or the
		/// cast throws. Column numbers are 1-based positions in the SELECT list: 1 to 3 are dates,
		/// 4 is INV_Marca, 5 is INV_Cantidad, 6 and 7 are INV_RepuestoNombre and INV_Repuesto, 8 to
		/// 11 are the columns read without a flag, 12 to 14 are INV_Empresa, INV_Comuna and
		/// INV_Grupo, and 15 is INV_CostoUnitario as a decimal.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			// Only cursor 0 is handled; any other number leaves buf untouched. Each wasNull read
			// comes right after the read of the same column, so the flag in slot n+1 describes the
			// value in slot n. Example: buf[8] receives INV_Cantidad and buf[9] whether it was
			// null.
			switch ( cursor )
			{
					// INV_Repuesto, INV_Record, VELRANEXCodigo, VELRANEXGrupoID and tbCountry are read
					// without a null flag. The fixed-width reads (30, 20, 3) match their NChar
					// sizes in the parameter definitions. The buffer indexes must stay aligned
					// with how the caller allocated buf.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((string[]) buf[10])[0] = rslt.getVarchar(6);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((string[]) buf[12])[0] = rslt.getVarchar(7);
						((string[]) buf[13])[0] = rslt.getString(8, 30);
						((int[]) buf[14])[0] = rslt.getInt(9);
						((string[]) buf[15])[0] = rslt.getString(10, 20);
						((string[]) buf[16])[0] = rslt.getString(11, 3);
						((string[]) buf[17])[0] = rslt.getVarchar(12);
						((bool[]) buf[18])[0] = rslt.wasNull(12);
						((string[]) buf[19])[0] = rslt.getVarchar(13);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						((string[]) buf[21])[0] = rslt.getVarchar(14);
						((bool[]) buf[22])[0] = rslt.wasNull(14);
						((decimal[]) buf[23])[0] = rslt.getDecimal(15);
						((bool[]) buf[24])[0] = rslt.wasNull(15);
						// Returns after filling the 25 buffer slots 0 to 24: fifteen values, plus
						// ten null flags for the columns that have one.
						return;
			}
		}

	}

}
