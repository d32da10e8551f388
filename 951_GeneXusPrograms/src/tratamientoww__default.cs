/*
 * Builds the SQL for two queries over the Tratamiento table that share one set of filters: a paged
 * SELECT of its five columns, and a SELECT COUNT(*) of the matching rows. getDynamicStatement
 * receives the filter values as a boxed array. It sends cursor 0 to conditional_H006E2 and cursor
 * 1 to conditional_H006E3. Each of those returns the SQL text plus a flag array that marks which
 * declared parameters were left out of it. cursorDefinitions fills the static def array once, and
 * getCursors calls it before reading def. getResults copies each fetched row into caller buffers
 * in the SELECT's column order.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for the two Tratamiento queries. The only field shown is the static def
   /// array, so every instance works from the same cursor definitions.
   /// </summary>
   public class tratamientoww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions indexed by cursor number: 0 is the paged row query and 1 is the count.
      /// The array stays null until cursorDefinitions first runs. Because it is static, it is
      /// filled once and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Assembles the paged row query and returns a two-element array: the SQL text at index 0 and
      /// a 47-entry short array at index 1. Three dynamic filter slots (each a selector, an
      /// operator and values), then per-column filters, then the sort choice each add optional
      /// predicates. Parameter order here must match the cast order in getDynamicStatement, so
      /// reordering one requires reordering the other.
      /// </summary>
      protected Object[] conditional_H006E2( IGxContext context ,
                                             string A1026TraHomologado ,
                                             GxSimpleCollection<string> AV121Tratamientowwds_29_tftrahomologado_sels ,
                                             string AV93Tratamientowwds_1_dynamicfiltersselector1 ,
                                             short AV94Tratamientowwds_2_dynamicfiltersoperator1 ,
                                             string AV95Tratamientowwds_3_trareal1 ,
                                             string AV96Tratamientowwds_4_trahomologado1 ,
                                             string AV97Tratamientowwds_5_trausuario1 ,
                                             DateTime AV98Tratamientowwds_6_trafecha1 ,
                                             DateTime AV99Tratamientowwds_7_trafecha_to1 ,
                                             string AV100Tratamientowwds_8_trahora1 ,
                                             bool AV101Tratamientowwds_9_dynamicfiltersenabled2 ,
                                             string AV102Tratamientowwds_10_dynamicfiltersselector2 ,
                                             short AV103Tratamientowwds_11_dynamicfiltersoperator2 ,
                                             string AV104Tratamientowwds_12_trareal2 ,
                                             string AV105Tratamientowwds_13_trahomologado2 ,
                                             string AV106Tratamientowwds_14_trausuario2 ,
                                             DateTime AV107Tratamientowwds_15_trafecha2 ,
                                             DateTime AV108Tratamientowwds_16_trafecha_to2 ,
                                             string AV109Tratamientowwds_17_trahora2 ,
                                             bool AV110Tratamientowwds_18_dynamicfiltersenabled3 ,
                                             string AV111Tratamientowwds_19_dynamicfiltersselector3 ,
                                             short AV112Tratamientowwds_20_dynamicfiltersoperator3 ,
                                             string AV113Tratamientowwds_21_trareal3 ,
                                             string AV114Tratamientowwds_22_trahomologado3 ,
                                             string AV115Tratamientowwds_23_trausuario3 ,
                                             DateTime AV116Tratamientowwds_24_trafecha3 ,
                                             DateTime AV117Tratamientowwds_25_trafecha_to3 ,
                                             string AV118Tratamientowwds_26_trahora3 ,
                                             string AV120Tratamientowwds_28_tftrareal_sel ,
                                             string AV119Tratamientowwds_27_tftrareal ,
                                             int AV121Tratamientowwds_29_tftrahomologado_sels_Count ,
                                             string AV123Tratamientowwds_31_tftrausuario_sel ,
                                             string AV122Tratamientowwds_30_tftrausuario ,
                                             DateTime AV124Tratamientowwds_32_tftrafecha ,
                                             DateTime AV125Tratamientowwds_33_tftrafecha_to ,
                                             string AV127Tratamientowwds_35_tftrahora_sel ,
                                             string AV126Tratamientowwds_34_tftrahora ,
                                             string A1025TraReal ,
                                             string A1027TraUsuario ,
                                             DateTime A1028TraFecha ,
                                             string A1029TraHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects the predicates through AddWhere. Its contents are placed straight after the
         // FROM clause, so when no filter applies it stays empty and no row is filtered out.
         StringBuilder scmdbuf = new StringBuilder();
         String sCmdString;
         String sSelectString;
         String sFromString;
         String sOrderString;
         // Holds one slot per entry in prmH006E2, in the same order. Indexes 0 to 43 match the 44
         // filter parameters, and a slot is set to 1 when its predicate is not emitted, meaning
         // that placeholder is absent from the SQL. Indexes 44 to 46 belong to the paging
         // parameters, which always appear in the text, so they keep their default 0.
         short[] GXv_int1 = new short [47] ;
         // Return pair: the SQL text first, then the skip flags.
         Object[] GXv_Object2 = new Object [2] ;
         // The column order here fixes the ordinals that getResults reads: 1 TraHora, 2 TraFecha,
         // 3 TraUsuario, 4 TraHomologado, 5 TraReal. Reordering this list requires the same change
         // in getResults.
         sSelectString = " [TraHora], [TraFecha], [TraUsuario], [TraHomologado], [TraReal]";
         sFromString = " FROM [Tratamiento]";
         // Starts empty and is always replaced by one of the ORDER BY branches below, because the
         // final else catches every remaining case.
         sOrderString = "";
         // This is the first dynamic filter slot. Unlike slots 2 and 3 it has no enabled flag, so
         // it is checked whenever its selector names a column. For TRAREAL, operator 0 gives a
         // plain LIKE against the parameter. RTrim makes a value of only spaces count as empty.
         // For example, '   ' trims to '', so no predicate is added and flag 0 is set instead.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "") != 0 ) )
         {
            // No wildcard is added in the SQL text, so the match depends entirely on what the lV
            // parameter holds. A value without wildcards matches only text equal to it.
            AddWhere(scmdbuf, "([TraReal] like @lV95Tratamientowwds_3_trareal1)");
         }
         else
         {
            // Marks parameter 0 of prmH006E2 as having no placeholder in this statement.
            GXv_int1[0] = 1;
         }
         // Operator 1 for the same column. The two TraReal tests are exclusive by operator value,
         // so at most one of flags 0 and 1 stays clear.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "") != 0 ) )
         {
            // The SQL prepends '%' to the parameter, so the match need not start at the beginning
            // of TraReal. The placeholder name is shared with operator 0, but each predicate has
            // its own entry (0 and 1) in prmH006E2.
            AddWhere(scmdbuf, "([TraReal] like '%' + @lV95Tratamientowwds_3_trareal1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // TRAHOMOLOGADO ignores the operator entirely and always compares for equality. Slot 1
         // therefore adds at most one TraHomologado predicate and only ever touches flag 2.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAHOMOLOGADO") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV96Tratamientowwds_4_trahomologado1), "") != 0 ) )
         {
            // Plain equality on a bound parameter declared NVarChar of 10, unlike the LIKE forms
            // used for the other text columns.
            AddWhere(scmdbuf, "([TraHomologado] = @AV96Tratamientowwds_4_trahomologado1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // TraUsuario follows the same 0/1 operator pattern as TraReal, using flags 3 and 4. Its
         // parameters are declared NChar of 30 rather than NVarChar.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV97Tratamientowwds_5_trausuario1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Operator 1 adds the leading wildcard, as for TraReal. If the operator is neither 0 nor
         // 1, neither TraUsuario predicate is added and both flags are set.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like '%' + @lV97Tratamientowwds_5_trausuario1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Date filters treat DateTime.MinValue as no date given. Operator 0 selects dates
         // strictly before the value, 1 equal dates, 2 dates after it, and 3 a range. The range
         // takes this value as its lower bound and trafecha_to1 as its upper bound.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            // Strictly less than, so rows on the given date itself are excluded.
            AddWhere(scmdbuf, "([TraFecha] < @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Operator 1 is an exact date match, using the same placeholder as the other three date
         // predicates of slot 1.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] = @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Operator 2 is strictly after the date, with flag 7.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] > @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Lower bound of the operator-3 range. Each bound is tested on its own, so a missing
         // upper date leaves the range open. For example, a from-date with the to-date at MinValue
         // adds only this >= predicate and sets flag 9.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Upper bound of the operator-3 range, taken from the separate to-date. Given only the
         // to-date, the range is open at the bottom: this predicate is added and flag 8 is set.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV99Tratamientowwds_7_trafecha_to1) )
         {
            // Both bounds are inclusive, so a from-date equal to the to-date selects exactly that
            // date.
            AddWhere(scmdbuf, "([TraFecha] <= @AV99Tratamientowwds_7_trafecha_to1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // TraHora is filtered as text like TraReal, with only operators 0 and 1. Its parameters
         // are NChar of 8.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV100Tratamientowwds_8_trahora1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // If the selector matches none of the five column names, or the operator has no branch
         // for that column, slot 1 adds nothing and all of flags 0 to 11 end up set.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like '%' + @lV100Tratamientowwds_8_trahora1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // The second slot repeats slot 1's twelve checks on its own selector, operator and
         // values, but only while dynamicfiltersenabled2 is true. When it is false, flags 12 to 23
         // are all set. Predicates from different slots are each handed to AddWhere, so two slots
         // can filter the same column.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV104Tratamientowwds_12_trareal2)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Leading-wildcard LIKE for slot 2, flag 13.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like '%' + @lV104Tratamientowwds_12_trareal2)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // Equality on TraHomologado, ignoring the slot-2 operator, with flag 14.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAHOMOLOGADO") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV105Tratamientowwds_13_trahomologado2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHomologado] = @AV105Tratamientowwds_13_trahomologado2)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // TraUsuario operators 0 and 1 for slot 2, with flags 15 and 16.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV106Tratamientowwds_14_trausuario2)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like '%' + @lV106Tratamientowwds_14_trausuario2)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Slot-2 dates follow slot 1's rules. Flags 17 to 21 stand for <, =, >, the >= lower
         // bound and the <= upper bound.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] < @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] = @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Strictly after the slot-2 date, flag 19.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] > @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // The slot-2 upper bound comes from trafecha_to2 and is checked apart from the lower
         // bound, so either may be missing.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV108Tratamientowwds_16_trafecha_to2) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV108Tratamientowwds_16_trafecha_to2)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Slot-2 TraHora text filters, with flags 22 and 23, closing out slot 2.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV109Tratamientowwds_17_trahora2)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like '%' + @lV109Tratamientowwds_17_trahora2)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // The third slot is gated by dynamicfiltersenabled3 and uses flags 24 to 35, just as slot
         // 2 uses 12 to 23. It does not check whether slot 2 is enabled, so slot 3 can apply while
         // slot 2 is off.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV113Tratamientowwds_21_trareal3)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like '%' + @lV113Tratamientowwds_21_trareal3)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Slot-3 equality on TraHomologado, flag 26.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAHOMOLOGADO") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV114Tratamientowwds_22_trahomologado3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHomologado] = @AV114Tratamientowwds_22_trahomologado3)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Slot-3 TraUsuario, flags 27 and 28.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV115Tratamientowwds_23_trausuario3)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like '%' + @lV115Tratamientowwds_23_trausuario3)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // Slot-3 dates use flags 29 to 33 in the same order as the other slots.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] < @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] = @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] > @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // Slot-3 upper bound from trafecha_to3; only operator 3 reads this value.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV117Tratamientowwds_25_trafecha_to3) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV117Tratamientowwds_25_trafecha_to3)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // This is the last slot-3 pair. The per-column filters come next, and their flags 36 to
         // 43 each cover one parameter.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV118Tratamientowwds_26_trahora3)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like '%' + @lV118Tratamientowwds_26_trahora3)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Column filter on TraReal. The LIKE form runs only when no exact selection is present,
         // so the two TraReal column predicates never appear together. Example: tftrareal 'ab'
         // with an empty tftrareal_sel adds the LIKE and sets flag 37. With tftrareal_sel 'ab',
         // the equality is added and flag 36 is set, whatever tftrareal holds.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV120Tratamientowwds_28_tftrareal_sel), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( AV119Tratamientowwds_27_tftrareal), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV119Tratamientowwds_27_tftrareal)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         // An exact value selection takes priority over the typed text above.
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV120Tratamientowwds_28_tftrareal_sel), "")==0) ) )
         {
            AddWhere(scmdbuf, "([TraReal] = @AV120Tratamientowwds_28_tftrareal_sel)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // The TraHomologado multi-selection is tested by the separately passed count, not by the
         // collection, and a count of 0 adds nothing. This condition has no flag and no entry in
         // prmH006E2, which is why the flag numbers jump from 37 to 38.
         if ( AV121Tratamientowwds_29_tftrahomologado_sels_Count > 0 )
         {
            // ValueList, set up for SQL Server, produces the IN list text from the collection, and
            // it is wrapped in one more pair of parentheses. The count and the collection come in
            // as separate arguments, so the caller must keep them consistent.
            AddWhere(scmdbuf, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV121Tratamientowwds_29_tftrahomologado_sels, "[TraHomologado] IN (", ")") + ")");
         }
         // The TraUsuario column filter follows the same priority rule as TraReal. Text gives a
         // LIKE with flag 39 set; a selection gives equality with flag 38 set.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV123Tratamientowwds_31_tftrausuario_sel), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( AV122Tratamientowwds_30_tftrausuario), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV122Tratamientowwds_30_tftrausuario)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV123Tratamientowwds_31_tftrausuario_sel), "")==0) ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] = @AV123Tratamientowwds_31_tftrausuario_sel)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // The TraFecha column filter is an inclusive range whose bounds apply independently, and
         // MinValue leaves a bound open. It uses flags 40 and 41. It is added alongside any date
         // predicates from the dynamic slots.
         if ( ! (DateTime.MinValue==AV124Tratamientowwds_32_tftrafecha) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV124Tratamientowwds_32_tftrafecha)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // Upper bound of the column date range, compared with <=.
         if ( ! (DateTime.MinValue==AV125Tratamientowwds_33_tftrafecha_to) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV125Tratamientowwds_33_tftrafecha_to)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // TraHora column filter, flags 42 and 43, the last of the 44 filter parameters.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV127Tratamientowwds_35_tftrahora_sel), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( AV126Tratamientowwds_34_tftrahora), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV126Tratamientowwds_34_tftrahora)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         // A non-blank selection gives exact equality on TraHora and suppresses the LIKE form
         // above.
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV127Tratamientowwds_35_tftrahora_sel), "")==0) ) )
         {
            AddWhere(scmdbuf, "([TraHora] = @AV127Tratamientowwds_35_tftrahora_sel)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // Sort choice. AV15OrderedDsc is ignored for OrderedBy 1, which always sorts by TraReal
         // and then TraHomologado, ascending.
         if ( AV14OrderedBy == 1 )
         {
            sOrderString += " ORDER BY [TraReal], [TraHomologado]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            // Codes 2 to 6 pick TraReal, TraHomologado, TraUsuario, TraFecha and TraHora. Each
            // sorts ascending when AV15OrderedDsc is false and DESC when it is true.
            sOrderString += " ORDER BY [TraReal]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [TraReal] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            // Code 3 sorts by TraHomologado alone.
            sOrderString += " ORDER BY [TraHomologado]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [TraHomologado] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            // Code 4 sorts by TraUsuario.
            sOrderString += " ORDER BY [TraUsuario]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [TraUsuario] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            // Code 5 sorts by TraFecha.
            sOrderString += " ORDER BY [TraFecha]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [TraFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            // Code 6 sorts by TraHora.
            sOrderString += " ORDER BY [TraHora]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [TraHora] DESC";
         }
         else
         {
            // Any other OrderedBy, such as 0 or 7, falls back to TraReal ascending. Every branch
            // produces an ORDER BY, and SQL Server accepts OFFSET ... FETCH only after one.
            sOrderString += " ORDER BY [TraReal]";
         }
         // Skips @GXPagingFrom2 rows and returns @GXPagingTo2 rows, so the second value is a page
         // size, not an end index. Example: From 20 and To 10 return rows 21 to 30 of the sorted
         // result. A To of 0 or less switches to 1e9, cast to integer, which caps the page at
         // 1,000,000,000 rows. @GXPagingTo2 occurs twice in this text, so prmH006E2 lists it
         // twice.
         sCmdString = "SELECT " + sSelectString + sFromString + scmdbuf + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // Index 0 carries the finished text and index 1 the flags. getDynamicStatement passes
         // this array back unchanged.
         GXv_Object2[0] = sCmdString;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the count query for the same filters, with the same parameter list, predicate tests
      /// and flag numbers as conditional_H006E2, so the count matches the rows being paged. A
      /// change to any filter condition in one method must be copied to the other.
      /// </summary>
      protected Object[] conditional_H006E3( IGxContext context ,
                                             string A1026TraHomologado ,
                                             GxSimpleCollection<string> AV121Tratamientowwds_29_tftrahomologado_sels ,
                                             string AV93Tratamientowwds_1_dynamicfiltersselector1 ,
                                             short AV94Tratamientowwds_2_dynamicfiltersoperator1 ,
                                             string AV95Tratamientowwds_3_trareal1 ,
                                             string AV96Tratamientowwds_4_trahomologado1 ,
                                             string AV97Tratamientowwds_5_trausuario1 ,
                                             DateTime AV98Tratamientowwds_6_trafecha1 ,
                                             DateTime AV99Tratamientowwds_7_trafecha_to1 ,
                                             string AV100Tratamientowwds_8_trahora1 ,
                                             bool AV101Tratamientowwds_9_dynamicfiltersenabled2 ,
                                             string AV102Tratamientowwds_10_dynamicfiltersselector2 ,
                                             short AV103Tratamientowwds_11_dynamicfiltersoperator2 ,
                                             string AV104Tratamientowwds_12_trareal2 ,
                                             string AV105Tratamientowwds_13_trahomologado2 ,
                                             string AV106Tratamientowwds_14_trausuario2 ,
                                             DateTime AV107Tratamientowwds_15_trafecha2 ,
                                             DateTime AV108Tratamientowwds_16_trafecha_to2 ,
                                             string AV109Tratamientowwds_17_trahora2 ,
                                             bool AV110Tratamientowwds_18_dynamicfiltersenabled3 ,
                                             string AV111Tratamientowwds_19_dynamicfiltersselector3 ,
                                             short AV112Tratamientowwds_20_dynamicfiltersoperator3 ,
                                             string AV113Tratamientowwds_21_trareal3 ,
                                             string AV114Tratamientowwds_22_trahomologado3 ,
                                             string AV115Tratamientowwds_23_trausuario3 ,
                                             DateTime AV116Tratamientowwds_24_trafecha3 ,
                                             DateTime AV117Tratamientowwds_25_trafecha_to3 ,
                                             string AV118Tratamientowwds_26_trahora3 ,
                                             string AV120Tratamientowwds_28_tftrareal_sel ,
                                             string AV119Tratamientowwds_27_tftrareal ,
                                             int AV121Tratamientowwds_29_tftrahomologado_sels_Count ,
                                             string AV123Tratamientowwds_31_tftrausuario_sel ,
                                             string AV122Tratamientowwds_30_tftrausuario ,
                                             DateTime AV124Tratamientowwds_32_tftrafecha ,
                                             DateTime AV125Tratamientowwds_33_tftrafecha_to ,
                                             string AV127Tratamientowwds_35_tftrahora_sel ,
                                             string AV126Tratamientowwds_34_tftrahora ,
                                             string A1025TraReal ,
                                             string A1027TraUsuario ,
                                             DateTime A1028TraFecha ,
                                             string A1029TraHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Gathers the same predicates as in the row query; it is appended directly after the FROM
         // clause.
         StringBuilder scmdbuf = new StringBuilder();
         String sCmdString;
         // Holds 44 entries, one per prmH006E3 parameter. With no paging parameters, it is three
         // shorter than the row query's array.
         short[] GXv_int3 = new short [44] ;
         Object[] GXv_Object4 = new Object [2] ;
         // Same slot-1 checks as the row query, and the flag indexes match prmH006E3 positions one
         // for one.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV95Tratamientowwds_3_trareal1)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like '%' + @lV95Tratamientowwds_3_trareal1)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         // TraHomologado equality again ignores the operator, flag 2.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAHOMOLOGADO") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV96Tratamientowwds_4_trahomologado1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHomologado] = @AV96Tratamientowwds_4_trahomologado1)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV97Tratamientowwds_5_trausuario1)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like '%' + @lV97Tratamientowwds_5_trausuario1)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         // The date operators 0 to 3 and the MinValue rule are the same as in the row query.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] < @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] = @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] > @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int3[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV98Tratamientowwds_6_trafecha1) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV98Tratamientowwds_6_trafecha1)");
         }
         else
         {
            GXv_int3[8] = 1;
         }
         // The upper bound of the operator-3 range is checked on its own here too.
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV99Tratamientowwds_7_trafecha_to1) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV99Tratamientowwds_7_trafecha_to1)");
         }
         else
         {
            GXv_int3[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV100Tratamientowwds_8_trahora1)");
         }
         else
         {
            GXv_int3[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV93Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV94Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like '%' + @lV100Tratamientowwds_8_trahora1)");
         }
         else
         {
            GXv_int3[11] = 1;
         }
         // Slot 2 applies only when dynamicfiltersenabled2 is true, with flags 12 to 23.
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV104Tratamientowwds_12_trareal2)");
         }
         else
         {
            GXv_int3[12] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like '%' + @lV104Tratamientowwds_12_trareal2)");
         }
         else
         {
            GXv_int3[13] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAHOMOLOGADO") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV105Tratamientowwds_13_trahomologado2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHomologado] = @AV105Tratamientowwds_13_trahomologado2)");
         }
         else
         {
            GXv_int3[14] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV106Tratamientowwds_14_trausuario2)");
         }
         else
         {
            GXv_int3[15] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like '%' + @lV106Tratamientowwds_14_trausuario2)");
         }
         else
         {
            GXv_int3[16] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] < @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int3[17] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] = @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int3[18] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] > @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int3[19] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV107Tratamientowwds_15_trafecha2) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV107Tratamientowwds_15_trafecha2)");
         }
         else
         {
            GXv_int3[20] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV108Tratamientowwds_16_trafecha_to2) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV108Tratamientowwds_16_trafecha_to2)");
         }
         else
         {
            GXv_int3[21] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV109Tratamientowwds_17_trahora2)");
         }
         else
         {
            GXv_int3[22] = 1;
         }
         if ( AV101Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV102Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV103Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like '%' + @lV109Tratamientowwds_17_trahora2)");
         }
         else
         {
            GXv_int3[23] = 1;
         }
         // Slot 3 applies only when dynamicfiltersenabled3 is true, with flags 24 to 35.
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV113Tratamientowwds_21_trareal3)");
         }
         else
         {
            GXv_int3[24] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like '%' + @lV113Tratamientowwds_21_trareal3)");
         }
         else
         {
            GXv_int3[25] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAHOMOLOGADO") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV114Tratamientowwds_22_trahomologado3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHomologado] = @AV114Tratamientowwds_22_trahomologado3)");
         }
         else
         {
            GXv_int3[26] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV115Tratamientowwds_23_trausuario3)");
         }
         else
         {
            GXv_int3[27] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like '%' + @lV115Tratamientowwds_23_trausuario3)");
         }
         else
         {
            GXv_int3[28] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] < @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int3[29] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] = @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int3[30] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] > @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int3[31] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV116Tratamientowwds_24_trafecha3) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV116Tratamientowwds_24_trafecha3)");
         }
         else
         {
            GXv_int3[32] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV117Tratamientowwds_25_trafecha_to3) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV117Tratamientowwds_25_trafecha_to3)");
         }
         else
         {
            GXv_int3[33] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV118Tratamientowwds_26_trahora3)");
         }
         else
         {
            GXv_int3[34] = 1;
         }
         if ( AV110Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV111Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV112Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like '%' + @lV118Tratamientowwds_26_trahora3)");
         }
         else
         {
            GXv_int3[35] = 1;
         }
         // The TraReal column filter keeps the rule that a selection overrides the typed text.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV120Tratamientowwds_28_tftrareal_sel), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( AV119Tratamientowwds_27_tftrareal), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraReal] like @lV119Tratamientowwds_27_tftrareal)");
         }
         else
         {
            GXv_int3[36] = 1;
         }
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV120Tratamientowwds_28_tftrareal_sel), "")==0) ) )
         {
            AddWhere(scmdbuf, "([TraReal] = @AV120Tratamientowwds_28_tftrareal_sel)");
         }
         else
         {
            GXv_int3[37] = 1;
         }
         // An empty multi-selection adds nothing here either, and no flag or parameter is tied to
         // the IN list.
         if ( AV121Tratamientowwds_29_tftrahomologado_sels_Count > 0 )
         {
            AddWhere(scmdbuf, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV121Tratamientowwds_29_tftrahomologado_sels, "[TraHomologado] IN (", ")") + ")");
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV123Tratamientowwds_31_tftrausuario_sel), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( AV122Tratamientowwds_30_tftrausuario), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] like @lV122Tratamientowwds_30_tftrausuario)");
         }
         else
         {
            GXv_int3[38] = 1;
         }
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV123Tratamientowwds_31_tftrausuario_sel), "")==0) ) )
         {
            AddWhere(scmdbuf, "([TraUsuario] = @AV123Tratamientowwds_31_tftrausuario_sel)");
         }
         else
         {
            GXv_int3[39] = 1;
         }
         // Inclusive TraFecha column range, each bound optional.
         if ( ! (DateTime.MinValue==AV124Tratamientowwds_32_tftrafecha) )
         {
            AddWhere(scmdbuf, "([TraFecha] >= @AV124Tratamientowwds_32_tftrafecha)");
         }
         else
         {
            GXv_int3[40] = 1;
         }
         if ( ! (DateTime.MinValue==AV125Tratamientowwds_33_tftrafecha_to) )
         {
            AddWhere(scmdbuf, "([TraFecha] <= @AV125Tratamientowwds_33_tftrafecha_to)");
         }
         else
         {
            GXv_int3[41] = 1;
         }
         // TraHora column filter, flags 42 and 43.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV127Tratamientowwds_35_tftrahora_sel), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( AV126Tratamientowwds_34_tftrahora), "") != 0 ) )
         {
            AddWhere(scmdbuf, "([TraHora] like @lV126Tratamientowwds_34_tftrahora)");
         }
         else
         {
            GXv_int3[42] = 1;
         }
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV127Tratamientowwds_35_tftrahora_sel), "")==0) ) )
         {
            AddWhere(scmdbuf, "([TraHora] = @AV127Tratamientowwds_35_tftrahora_sel)");
         }
         else
         {
            GXv_int3[43] = 1;
         }
         // There is no select list, ORDER BY or OFFSET/FETCH, so the statement yields one row
         // holding the number of matching rows. getResults reads it as a long.
         sCmdString = "SELECT COUNT(*) FROM [Tratamiento]" + scmdbuf;
         // Every branch of this chain appends an empty string, so the count text is the same for
         // every sort setting.
         if ( AV14OrderedBy == 1 )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sCmdString += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sCmdString += "";
         }
         else
         {
            // The fallback branch also appends nothing.
            sCmdString += "";
         }
         // Same two-element shape as the row query's return: text first, then flags.
         GXv_Object4[0] = sCmdString;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Entry point for the dynamic cursors. dynConstraints holds 43 boxed values whose positions
      /// must match the parameters of the conditional methods: index 0 is the TraHomologado value,
      /// 41 is OrderedBy and 42 is OrderedDsc. The casts are unboxing conversions, so a value boxed
      /// as another type throws InvalidCastException. For example, an int at index 3, 12, 21 or 41,
      /// where a short is expected, would throw.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Cursor numbers follow the order of def and of getCursors: 0 for rows, 1 for the count.
         switch ( cursor )
         {
               case 0 :
                     // Index 30 carries the count of the TraHomologado selection collection at
                     // index 1. The method uses that count to decide whether to add the IN
                     // predicate.
                     return conditional_H006E2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (bool)dynConstraints[19] , (string)dynConstraints[20] , (short)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (DateTime)dynConstraints[33] , (DateTime)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (short)dynConstraints[41] , (bool)dynConstraints[42] );
               case 1 :
                     // Same argument mapping as cursor 0, so one constraint array serves both
                     // queries.
                     return conditional_H006E3(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (bool)dynConstraints[19] , (string)dynConstraints[20] , (short)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (DateTime)dynConstraints[33] , (DateTime)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (short)dynConstraints[41] , (bool)dynConstraints[42] );
         }
         // Any other cursor number is handed to the base class implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, in cursor-number order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def is null until cursorDefinitions has filled it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
        // Runs only on the first call; later calls keep the existing static array.
        if ( def == null )
        {
           Object[] prmH006E2;
           // Holds 47 entries: 44 filter parameters whose positions match the GXv_int1 flag
           // indexes, then the paging start and two copies of the page size. TraReal uses NVarChar
           // 30, TraHomologado NVarChar 10, TraUsuario NChar 30, TraHora NChar 8, dates use Date,
           // and paging uses Int32.
           prmH006E2 = new Object[] {
           new ParDef("@lV95Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
           new ParDef("@lV95Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
           new ParDef("@AV96Tratamientowwds_4_trahomologado1",GXType.NVarChar,10,0) ,
           new ParDef("@lV97Tratamientowwds_5_trausuario1",GXType.NChar,30,0) ,
           new ParDef("@lV97Tratamientowwds_5_trausuario1",GXType.NChar,30,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV99Tratamientowwds_7_trafecha_to1",GXType.Date,8,0) ,
           new ParDef("@lV100Tratamientowwds_8_trahora1",GXType.NChar,8,0) ,
           new ParDef("@lV100Tratamientowwds_8_trahora1",GXType.NChar,8,0) ,
           new ParDef("@lV104Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
           new ParDef("@lV104Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
           new ParDef("@AV105Tratamientowwds_13_trahomologado2",GXType.NVarChar,10,0) ,
           new ParDef("@lV106Tratamientowwds_14_trausuario2",GXType.NChar,30,0) ,
           new ParDef("@lV106Tratamientowwds_14_trausuario2",GXType.NChar,30,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV108Tratamientowwds_16_trafecha_to2",GXType.Date,8,0) ,
           new ParDef("@lV109Tratamientowwds_17_trahora2",GXType.NChar,8,0) ,
           new ParDef("@lV109Tratamientowwds_17_trahora2",GXType.NChar,8,0) ,
           new ParDef("@lV113Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
           new ParDef("@lV113Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
           new ParDef("@AV114Tratamientowwds_22_trahomologado3",GXType.NVarChar,10,0) ,
           new ParDef("@lV115Tratamientowwds_23_trausuario3",GXType.NChar,30,0) ,
           new ParDef("@lV115Tratamientowwds_23_trausuario3",GXType.NChar,30,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV117Tratamientowwds_25_trafecha_to3",GXType.Date,8,0) ,
           new ParDef("@lV118Tratamientowwds_26_trahora3",GXType.NChar,8,0) ,
           new ParDef("@lV118Tratamientowwds_26_trahora3",GXType.NChar,8,0) ,
           new ParDef("@lV119Tratamientowwds_27_tftrareal",GXType.NVarChar,30,0) ,
           new ParDef("@AV120Tratamientowwds_28_tftrareal_sel",GXType.NVarChar,30,0) ,
           new ParDef("@lV122Tratamientowwds_30_tftrausuario",GXType.NChar,30,0) ,
           new ParDef("@AV123Tratamientowwds_31_tftrausuario_sel",GXType.NChar,30,0) ,
           new ParDef("@AV124Tratamientowwds_32_tftrafecha",GXType.Date,8,0) ,
           new ParDef("@AV125Tratamientowwds_33_tftrafecha_to",GXType.Date,8,0) ,
           new ParDef("@lV126Tratamientowwds_34_tftrahora",GXType.NChar,8,0) ,
           new ParDef("@AV127Tratamientowwds_35_tftrahora_sel",GXType.NChar,8,0) ,
           new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
           new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
           new ParDef("@GXPagingTo2",GXType.Int32,9,0)
           };
           Object[] prmH006E3;
           // The same 44 filter parameters as prmH006E2, without the three paging ones, matching
           // the 44 flags of conditional_H006E3.
           prmH006E3 = new Object[] {
           new ParDef("@lV95Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
           new ParDef("@lV95Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
           new ParDef("@AV96Tratamientowwds_4_trahomologado1",GXType.NVarChar,10,0) ,
           new ParDef("@lV97Tratamientowwds_5_trausuario1",GXType.NChar,30,0) ,
           new ParDef("@lV97Tratamientowwds_5_trausuario1",GXType.NChar,30,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV98Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
           new ParDef("@AV99Tratamientowwds_7_trafecha_to1",GXType.Date,8,0) ,
           new ParDef("@lV100Tratamientowwds_8_trahora1",GXType.NChar,8,0) ,
           new ParDef("@lV100Tratamientowwds_8_trahora1",GXType.NChar,8,0) ,
           new ParDef("@lV104Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
           new ParDef("@lV104Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
           new ParDef("@AV105Tratamientowwds_13_trahomologado2",GXType.NVarChar,10,0) ,
           new ParDef("@lV106Tratamientowwds_14_trausuario2",GXType.NChar,30,0) ,
           new ParDef("@lV106Tratamientowwds_14_trausuario2",GXType.NChar,30,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV107Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
           new ParDef("@AV108Tratamientowwds_16_trafecha_to2",GXType.Date,8,0) ,
           new ParDef("@lV109Tratamientowwds_17_trahora2",GXType.NChar,8,0) ,
           new ParDef("@lV109Tratamientowwds_17_trahora2",GXType.NChar,8,0) ,
           new ParDef("@lV113Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
           new ParDef("@lV113Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
           new ParDef("@AV114Tratamientowwds_22_trahomologado3",GXType.NVarChar,10,0) ,
           new ParDef("@lV115Tratamientowwds_23_trausuario3",GXType.NChar,30,0) ,
           new ParDef("@lV115Tratamientowwds_23_trausuario3",GXType.NChar,30,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV116Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
           new ParDef("@AV117Tratamientowwds_25_trafecha_to3",GXType.Date,8,0) ,
           new ParDef("@lV118Tratamientowwds_26_trahora3",GXType.NChar,8,0) ,
           new ParDef("@lV118Tratamientowwds_26_trahora3",GXType.NChar,8,0) ,
           new ParDef("@lV119Tratamientowwds_27_tftrareal",GXType.NVarChar,30,0) ,
           new ParDef("@AV120Tratamientowwds_28_tftrareal_sel",GXType.NVarChar,30,0) ,
           new ParDef("@lV122Tratamientowwds_30_tftrausuario",GXType.NChar,30,0) ,
           new ParDef("@AV123Tratamientowwds_31_tftrausuario_sel",GXType.NChar,30,0) ,
           new ParDef("@AV124Tratamientowwds_32_tftrafecha",GXType.Date,8,0) ,
           new ParDef("@AV125Tratamientowwds_33_tftrafecha_to",GXType.Date,8,0) ,
           new ParDef("@lV126Tratamientowwds_34_tftrahora",GXType.NChar,8,0) ,
           new ParDef("@AV127Tratamientowwds_35_tftrahora_sel",GXType.NChar,8,0)
           };
           // Both definitions receive this helper and their own parameter list. The array's order
           // sets the cursor numbers used by getDynamicStatement, getCursors and getResults.
           def = new CursorDef[] {
               new CursorDef("H006E2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006E2, 11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("H006E3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006E3, 1, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies the current row into buf, whose slots are one-element arrays supplied by the caller.
     /// Each slot must already hold an array of the cast type, or the cast throws.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Row query, with ordinals following sSelectString. TraHora is read as fixed-length
              // text of 8 and TraUsuario of 30, while TraHomologado and TraReal are read as
              // varchar. Every column except TraReal is followed by its null flag, so buf uses
              // slots 0 to 8.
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
                 break;
              // Count query: its single column is read as a long into buf[0].
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 break;
        }
     }

  }

}
