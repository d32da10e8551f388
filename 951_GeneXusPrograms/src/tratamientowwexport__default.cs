/*
 * Runs one configurable query over the Tratamiento table. It returns five columns, filtered by up
 * to three selector-driven filter groups plus per-column filters, and sorted by a chosen column
 * and direction. The data layer gets the cursor list from getCursors, which first builds the
 * shared cursor definition. getDynamicStatement sends cursor 0 to conditional_P00AR2, which
 * assembles the SQL text and a per-parameter skip flag array for each call. Parameter binding is
 * delegated to the base class, and getResults copies each fetched row into the caller's buffers.
 * The WHERE-clause builder, the ParDef list and getResults are tied together by position, so an
 * edit to one of them must be mirrored in the others.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Data-store helper for a single cursor (index 0). It keeps no instance state; the only field
   /// is the static def array, which all instances share.
   /// </summary>
   public class tratamientowwexport__default : DataStoreHelperBase, IDataStoreHelper
   {
		/// <summary>
		/// Calls cursorDefinitions first so def[0] exists before it is wrapped. The returned array
		/// has exactly one ForEachCursor, so cursor index 0 is the only index the other methods
		/// handle themselves.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Stays null until the first cursorDefinitions call, then holds one CursorDef for the rest
		/// of the process, shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the SQL for one execution from the caller's filter and sort values. It returns a
		/// two-element array: the command text, and a short array of skip flags matching the
		/// parameter list. The A1025–A1029 column arguments are accepted but not read in this body.
		/// </summary>
		protected Object[] conditional_P00AR2(IGxContext context, string A1026TraHomologado ,
		                                      GxSimpleCollection<string> AV108Tratamientowwds_29_tftrahomologado_sels ,
		                                      string AV80Tratamientowwds_1_dynamicfiltersselector1 ,
		                                      short AV81Tratamientowwds_2_dynamicfiltersoperator1 ,
		                                      string AV82Tratamientowwds_3_trareal1 ,
		                                      string AV83Tratamientowwds_4_trahomologado1 ,
		                                      string AV84Tratamientowwds_5_trausuario1 ,
		                                      DateTime AV85Tratamientowwds_6_trafecha1 ,
		                                      DateTime AV86Tratamientowwds_7_trafecha_to1 ,
		                                      string AV87Tratamientowwds_8_trahora1 ,
		                                      bool AV88Tratamientowwds_9_dynamicfiltersenabled2 ,
		                                      string AV89Tratamientowwds_10_dynamicfiltersselector2 ,
		                                      short AV90Tratamientowwds_11_dynamicfiltersoperator2 ,
		                                      string AV91Tratamientowwds_12_trareal2 ,
		                                      string AV92Tratamientowwds_13_trahomologado2 ,
		                                      string AV93Tratamientowwds_14_trausuario2 ,
		                                      DateTime AV94Tratamientowwds_15_trafecha2 ,
		                                      DateTime AV95Tratamientowwds_16_trafecha_to2 ,
		                                      string AV96Tratamientowwds_17_trahora2 ,
		                                      bool AV97Tratamientowwds_18_dynamicfiltersenabled3 ,
		                                      string AV98Tratamientowwds_19_dynamicfiltersselector3 ,
		                                      short AV99Tratamientowwds_20_dynamicfiltersoperator3 ,
		                                      string AV100Tratamientowwds_21_trareal3 ,
		                                      string AV101Tratamientowwds_22_trahomologado3 ,
		                                      string AV102Tratamientowwds_23_trausuario3 ,
		                                      DateTime AV103Tratamientowwds_24_trafecha3 ,
		                                      DateTime AV104Tratamientowwds_25_trafecha_to3 ,
		                                      string AV105Tratamientowwds_26_trahora3 ,
		                                      string AV107Tratamientowwds_28_tftrareal_sel ,
		                                      string AV106Tratamientowwds_27_tftrareal ,
		                                      int AV108Tratamientowwds_29_tftrahomologado_sels_Count ,
		                                      string AV110Tratamientowwds_31_tftrausuario_sel ,
		                                      string AV109Tratamientowwds_30_tftrausuario ,
		                                      DateTime AV111Tratamientowwds_32_tftrafecha ,
		                                      DateTime AV112Tratamientowwds_33_tftrafecha_to ,
		                                      string AV114Tratamientowwds_35_tftrahora_sel ,
		                                      string AV113Tratamientowwds_34_tftrahora ,
		                                      string A1025TraReal ,
		                                      string A1027TraUsuario ,
		                                      DateTime A1028TraFecha ,
		                                      string A1029TraHora ,
		                                      short AV17OrderedBy ,
		                                      bool AV18OrderedDsc )
		{
			// Collects every WHERE condition whose inputs are set. Each condition is added through
			// the inherited AddWhere helper, in the fixed order of the if-blocks below.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 ;
			// Holds 44 slots, one for each ParDef in prmP00AR2, in the same order. A slot left at
			// 0 means its clause was added; a slot set to 1 means it was not. Example: selector1
			// "TRAREAL" with operator 0 and value "abc" leaves slot 0 at 0 and sets slot 1 to 1,
			// because the operator-1 clause was skipped.
			GXv_int1 = new short [44] ;
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object[2] ;
			// The column order here is the ordinal order that getResults reads (1 = TraHora
			// through 5 = TraReal). Reordering the columns means changing getResults as well.
			scmdbuf = "SELECT [TraHora], [TraFecha], [TraUsuario], [TraHomologado], [TraReal] FROM [Tratamiento]";
			// Filter group 1 has no enabled flag, so it is always evaluated. The RTrim check
			// treats an all-blank value the same as an empty one and adds no clause. Operator 0
			// uses the bound value directly as the LIKE pattern.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_3_trareal1 ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like @lV82Tratamientowwds_3_trareal1)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			// Operator 1 adds a '%' in SQL in front of the bound value, so any leading text may
			// come before it. Operator 0 and operator 1 rule each other out, so at most one of the
			// two TraReal clauses is added for group 1.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_3_trareal1 ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like '%' + @lV82Tratamientowwds_3_trareal1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The TRAHOMOLOGADO selector ignores the operator value entirely and always adds an
			// exact equality test when a value is present.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAHOMOLOGADO") == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Tratamientowwds_4_trahomologado1 ))) ) )
			{
				AddWhere(sWhereString, "([TraHomologado] = @AV83Tratamientowwds_4_trahomologado1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// TRAUSUARIO follows the same pair of LIKE patterns as TRAREAL, using slots 3 and 4.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_5_trausuario1 ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like @lV84Tratamientowwds_5_trausuario1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_5_trausuario1 ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like '%' + @lV84Tratamientowwds_5_trausuario1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// For TRAFECHA, DateTime.MinValue means no date was given, and no clause is added in
			// that case. Operators map to comparisons as follows: 0 is <, 1 is =, 2 is >, and 3 is
			// an inclusive range.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV85Tratamientowwds_6_trafecha1) )
			{
				AddWhere(sWhereString, "([TraFecha] < @AV85Tratamientowwds_6_trafecha1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV85Tratamientowwds_6_trafecha1) )
			{
				AddWhere(sWhereString, "([TraFecha] = @AV85Tratamientowwds_6_trafecha1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV85Tratamientowwds_6_trafecha1) )
			{
				AddWhere(sWhereString, "([TraFecha] > @AV85Tratamientowwds_6_trafecha1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Operator 3 checks the from date and the to date separately. With only the from date
			// set, the range is open above: slot 8 stays 0 and slot 9 is set to 1. With both dates
			// set, both clauses are added.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV85Tratamientowwds_6_trafecha1) )
			{
				AddWhere(sWhereString, "([TraFecha] >= @AV85Tratamientowwds_6_trafecha1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// This is the upper bound of the operator-3 range, and it uses the separate to-date
			// value. A to date with any other operator adds nothing.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV86Tratamientowwds_7_trafecha_to1) )
			{
				AddWhere(sWhereString, "([TraFecha] <= @AV86Tratamientowwds_7_trafecha_to1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// TRAHORA repeats the two LIKE patterns on the time text column, using slots 10 and
			// 11.
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_8_trahora1 ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like @lV87Tratamientowwds_8_trahora1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_8_trahora1 ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like '%' + @lV87Tratamientowwds_8_trahora1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Filter groups 2 and 3 also require their enabled flag. When group 2's flag is false,
			// every clause in slots 12 to 23 is skipped and flagged, whatever its selector and
			// values hold.
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_12_trareal2 ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like @lV91Tratamientowwds_12_trareal2)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_12_trareal2 ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like '%' + @lV91Tratamientowwds_12_trareal2)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Group 2 equality on TraHomologado, again independent of the operator value.
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAHOMOLOGADO") == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV92Tratamientowwds_13_trahomologado2 ))) ) )
			{
				AddWhere(sWhereString, "([TraHomologado] = @AV92Tratamientowwds_13_trahomologado2)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_14_trausuario2 ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like @lV93Tratamientowwds_14_trausuario2)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_14_trausuario2 ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like '%' + @lV93Tratamientowwds_14_trausuario2)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// Group 2 date comparisons mirror group 1, using slots 17 to 21; MinValue again means
			// no date.
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV94Tratamientowwds_15_trafecha2) )
			{
				AddWhere(sWhereString, "([TraFecha] < @AV94Tratamientowwds_15_trafecha2)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV94Tratamientowwds_15_trafecha2) )
			{
				AddWhere(sWhereString, "([TraFecha] = @AV94Tratamientowwds_15_trafecha2)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV94Tratamientowwds_15_trafecha2) )
			{
				AddWhere(sWhereString, "([TraFecha] > @AV94Tratamientowwds_15_trafecha2)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV94Tratamientowwds_15_trafecha2) )
			{
				AddWhere(sWhereString, "([TraFecha] >= @AV94Tratamientowwds_15_trafecha2)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV95Tratamientowwds_16_trafecha_to2) )
			{
				AddWhere(sWhereString, "([TraFecha] <= @AV95Tratamientowwds_16_trafecha_to2)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_17_trahora2 ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like @lV96Tratamientowwds_17_trahora2)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( AV88Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV89Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_17_trahora2 ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like '%' + @lV96Tratamientowwds_17_trahora2)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Group 3 repeats the same clause set, gated by its own enabled flag, in slots 24 to
			// 35. When several groups are active, every clause that qualifies is added.
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Tratamientowwds_21_trareal3 ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like @lV100Tratamientowwds_21_trareal3)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Tratamientowwds_21_trareal3 ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like '%' + @lV100Tratamientowwds_21_trareal3)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAHOMOLOGADO") == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_22_trahomologado3 ))) ) )
			{
				AddWhere(sWhereString, "([TraHomologado] = @AV101Tratamientowwds_22_trahomologado3)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Tratamientowwds_23_trausuario3 ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like @lV102Tratamientowwds_23_trausuario3)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Tratamientowwds_23_trausuario3 ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like '%' + @lV102Tratamientowwds_23_trausuario3)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV103Tratamientowwds_24_trafecha3) )
			{
				AddWhere(sWhereString, "([TraFecha] < @AV103Tratamientowwds_24_trafecha3)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV103Tratamientowwds_24_trafecha3) )
			{
				AddWhere(sWhereString, "([TraFecha] = @AV103Tratamientowwds_24_trafecha3)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV103Tratamientowwds_24_trafecha3) )
			{
				AddWhere(sWhereString, "([TraFecha] > @AV103Tratamientowwds_24_trafecha3)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV103Tratamientowwds_24_trafecha3) )
			{
				AddWhere(sWhereString, "([TraFecha] >= @AV103Tratamientowwds_24_trafecha3)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV104Tratamientowwds_25_trafecha_to3) )
			{
				AddWhere(sWhereString, "([TraFecha] <= @AV104Tratamientowwds_25_trafecha_to3)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_26_trahora3 ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like @lV105Tratamientowwds_26_trahora3)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV97Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV98Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV99Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_26_trahora3 ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like '%' + @lV105Tratamientowwds_26_trahora3)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Column filter for TraReal: the LIKE pattern is used only when no exact selected
			// value is given. A selected value therefore overrides the pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV107Tratamientowwds_28_tftrareal_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Tratamientowwds_27_tftrareal ))) ) )
			{
				AddWhere(sWhereString, "([TraReal] like @lV106Tratamientowwds_27_tftrareal)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// An exact selected value adds an equality test. When both values are set, only this
			// clause is added, and slot 36 is flagged.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Tratamientowwds_28_tftrareal_sel ))) )
			{
				AddWhere(sWhereString, "([TraReal] = @AV107Tratamientowwds_28_tftrareal_sel)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// The selected TraHomologado values are written into the SQL through ValueList as an
			// IN list, not bound as parameters, so this clause has no slot in GXv_int1. It depends
			// on the count argument, which arrives separately from the collection: a count of 0
			// adds nothing.
			if ( AV108Tratamientowwds_29_tftrahomologado_sels_Count > 0 )
			{
				AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(AV108Tratamientowwds_29_tftrahomologado_sels, "[TraHomologado] IN (", ")")+")");
			}
			// TraUsuario column filter: the same rule as TraReal, where a selected value takes
			// precedence over the pattern (slots 38 and 39).
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV110Tratamientowwds_31_tftrausuario_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV109Tratamientowwds_30_tftrausuario ))) ) )
			{
				AddWhere(sWhereString, "([TraUsuario] like @lV109Tratamientowwds_30_tftrausuario)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV110Tratamientowwds_31_tftrausuario_sel ))) )
			{
				AddWhere(sWhereString, "([TraUsuario] = @AV110Tratamientowwds_31_tftrausuario_sel)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Column date filter: the lower bound is inclusive. Each bound applies on its own, and
			// MinValue disables it.
			if ( ! (DateTime.MinValue==AV111Tratamientowwds_32_tftrafecha) )
			{
				AddWhere(sWhereString, "([TraFecha] >= @AV111Tratamientowwds_32_tftrafecha)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Inclusive upper bound for the column date filter.
			if ( ! (DateTime.MinValue==AV112Tratamientowwds_33_tftrafecha_to) )
			{
				AddWhere(sWhereString, "([TraFecha] <= @AV112Tratamientowwds_33_tftrafecha_to)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// TraHora column filter: the same precedence of the selected value over the pattern
			// (slots 42 and 43).
			if ( String.IsNullOrEmpty(StringUtil.RTrim(AV114Tratamientowwds_35_tftrahora_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Tratamientowwds_34_tftrahora ))) ) )
			{
				AddWhere(sWhereString, "([TraHora] like @lV113Tratamientowwds_34_tftrahora)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Tratamientowwds_35_tftrahora_sel ))) )
			{
				AddWhere(sWhereString, "([TraHora] = @AV114Tratamientowwds_35_tftrahora_sel)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// The collected condition text is appended straight after the FROM clause; an empty
			// builder leaves the query unfiltered.
			scmdbuf = scmdbuf + sWhereString;
			// OrderedBy 1 ignores the descending flag and always sorts ascending by TraReal and
			// then TraHomologado. Values 2 to 6 choose a single column and honour the flag. Any
			// other value, including 0, adds no ORDER BY, so the query itself fixes no row order.
			if ( AV17OrderedBy == 1 )
			{
				scmdbuf += " ORDER BY [TraReal], [TraHomologado]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [TraReal]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [TraReal] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [TraHomologado]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [TraHomologado] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [TraUsuario]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [TraUsuario] DESC";
			}
			else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [TraFecha]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [TraFecha] DESC";
			}
			else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
			{
				scmdbuf += " ORDER BY [TraHora]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [TraHora] DESC";
			}
			// Slot 0 is the final SQL text and slot 1 is the skip-flag array, in the order the
			// returned pair is laid out.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Routes the data layer's dynamic-statement request. Only cursor 0 is built here; any
		/// other cursor number is passed to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Unpacks the 43 constraint values by position. Each cast is an unboxing
					// conversion, so the exact boxed type is needed: element 30 must be an int and
					// elements 3, 12, 21 and 41 must be shorts, or an InvalidCastException is
					// thrown. Elements 28 and 29 are the selected TraReal value and then the
					// pattern, the reverse of their variable numbering.
					return conditional_P00AR2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (bool)dynConstraints[19] , (string)dynConstraints[20] , (short)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (DateTime)dynConstraints[33] , (DateTime)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (short)dynConstraints[41] , (bool)dynConstraints[42] );
			}
			// Reached for any cursor other than 0, which this helper does not build itself.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds the static cursor definition once. Later calls find def set and return
		/// immediately.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AR2 ;
				// The entries follow the exact order of the clauses, and their index matches the
				// GXv_int1 slot index. A variable appears more than once because each mutually
				// exclusive clause that uses it has its own slot; the date of group 1, for
				// example, fills slots 5 to 8. Types and lengths are NVarChar 30 for TraReal,
				// NVarChar 10 for TraHomologado, NChar 30 for TraUsuario, Date for TraFecha and
				// NChar 8 for TraHora. The IN-list values have no entry here.
				prmP00AR2 = new Object[] {
				new ParDef("@lV82Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
				new ParDef("@lV82Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
				new ParDef("@AV83Tratamientowwds_4_trahomologado1",GXType.NVarChar,10,0) ,
				new ParDef("@lV84Tratamientowwds_5_trausuario1",GXType.NChar,30,0) ,
				new ParDef("@lV84Tratamientowwds_5_trausuario1",GXType.NChar,30,0) ,
				new ParDef("@AV85Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
				new ParDef("@AV85Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
				new ParDef("@AV85Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
				new ParDef("@AV85Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
				new ParDef("@AV86Tratamientowwds_7_trafecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV87Tratamientowwds_8_trahora1",GXType.NChar,8,0) ,
				new ParDef("@lV87Tratamientowwds_8_trahora1",GXType.NChar,8,0) ,
				new ParDef("@lV91Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
				new ParDef("@lV91Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
				new ParDef("@AV92Tratamientowwds_13_trahomologado2",GXType.NVarChar,10,0) ,
				new ParDef("@lV93Tratamientowwds_14_trausuario2",GXType.NChar,30,0) ,
				new ParDef("@lV93Tratamientowwds_14_trausuario2",GXType.NChar,30,0) ,
				new ParDef("@AV94Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
				new ParDef("@AV94Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
				new ParDef("@AV94Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
				new ParDef("@AV94Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
				new ParDef("@AV95Tratamientowwds_16_trafecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV96Tratamientowwds_17_trahora2",GXType.NChar,8,0) ,
				new ParDef("@lV96Tratamientowwds_17_trahora2",GXType.NChar,8,0) ,
				new ParDef("@lV100Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
				new ParDef("@lV100Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
				new ParDef("@AV101Tratamientowwds_22_trahomologado3",GXType.NVarChar,10,0) ,
				new ParDef("@lV102Tratamientowwds_23_trausuario3",GXType.NChar,30,0) ,
				new ParDef("@lV102Tratamientowwds_23_trausuario3",GXType.NChar,30,0) ,
				new ParDef("@AV103Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
				new ParDef("@AV103Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
				new ParDef("@AV103Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
				new ParDef("@AV103Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
				new ParDef("@AV104Tratamientowwds_25_trafecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV105Tratamientowwds_26_trahora3",GXType.NChar,8,0) ,
				new ParDef("@lV105Tratamientowwds_26_trahora3",GXType.NChar,8,0) ,
				new ParDef("@lV106Tratamientowwds_27_tftrareal",GXType.NVarChar,30,0) ,
				new ParDef("@AV107Tratamientowwds_28_tftrareal_sel",GXType.NVarChar,30,0) ,
				new ParDef("@lV109Tratamientowwds_30_tftrausuario",GXType.NChar,30,0) ,
				new ParDef("@AV110Tratamientowwds_31_tftrausuario_sel",GXType.NChar,30,0) ,
				new ParDef("@AV111Tratamientowwds_32_tftrafecha",GXType.Date,8,0) ,
				new ParDef("@AV112Tratamientowwds_33_tftrafecha_to",GXType.Date,8,0) ,
				new ParDef("@lV113Tratamientowwds_34_tftrahora",GXType.NChar,8,0) ,
				new ParDef("@AV114Tratamientowwds_35_tftrahora_sel",GXType.NChar,8,0)
				};
				// Creates the single definition, named P00AR2, with the parameter list above. The
				// text passed is the literal "scmdbuf", while the SQL for each execution is built
				// in conditional_P00AR2.
				def= new CursorDef[] {
				    new CursorDef("P00AR2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AR2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers. Each buffer element is a one-element
		/// array, written at index 0.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Buffers alternate between a value and the null flag for the same column,
				// following the SELECT order: TraHora (read as 8 chars), TraFecha, TraUsuario (30
				// chars), TraHomologado. TraReal fills slot 8 and has no null flag read after it.
				// Other cursor numbers leave the buffers untouched.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 30);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					// Returns after one row; the cursor calls this again for each further row.
					return;
			}
		}

        /// <summary>
        /// Does no work; the cursor definition is built lazily on the first getCursors call.
        /// </summary>
        public tratamientowwexport__default( )
        {
        }

        /// <summary>
        /// Explicit interface implementation that passes binding straight to the base class, which
        /// works from the prmP00AR2 definitions and the skip flags returned for this statement.
        /// </summary>
        void IDataStoreHelper.setParameters( int cursor ,
		                        IFieldSetter handler ,
		                        Object[] parms )
		{
			base.setParameters(cursor, handler, parms);
		}
	}

}
