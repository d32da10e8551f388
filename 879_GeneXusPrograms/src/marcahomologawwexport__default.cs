/*
 * Builds and runs a filtered, sorted export query over the MarcaHomologa table, returning five
 * columns per row. getDynamicStatement passes the filter values for cursor 0 to
 * conditional_P00AU2. That method builds the SELECT text, adding a condition for each active
 * filter and an optional ORDER BY. It also returns 48 flags that match, one for one, the 48
 * parameter definitions stored in the static def array. getCursors must run cursorDefinitions
 * before the cursor exists. getResults then copies each fetched row into the caller's buffers in
 * SELECT column order.
 */
namespace GeneXus.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   /// <summary>
   /// Data-store helper for this export. It supplies the single cursor definition, the run-time SQL
   /// for that cursor and the row reader, and leaves parameter binding to the base class.
   /// </summary>
   public class marcahomologawwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions shared by every instance of the class. The field is null until the
      /// first cursorDefinitions call fills it with one entry, for cursor 0.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns a two-element array: element 0 is the full SQL text and element 1 is a short array
      /// of 48 flags. There are three dynamic filter rows. The first is always checked; the second
      /// and third count only when their enabled flag is true. Each row picks a column with its
      /// selector and a comparison with its operator. Per-column grid filters come after the rows.
      /// A condition is added only when its value is non-blank after RTrim or, for dates, is not
      /// DateTime.MinValue.
      /// </summary>
      protected  object[] conditional_P00AU2( IGxContext context ,
                                              string AV78Marcahomologawwds_1_dynamicfiltersselector1 ,
                                              short AV79Marcahomologawwds_2_dynamicfiltersoperator1 ,
                                              string AV80Marcahomologawwds_3_marcareal1 ,
                                              string AV81Marcahomologawwds_4_marcahomo1 ,
                                              string AV82Marcahomologawwds_5_marcahomousuario1 ,
                                              DateTime AV83Marcahomologawwds_6_marcahomofecha1 ,
                                              DateTime AV84Marcahomologawwds_7_marcahomofecha_to1 ,
                                              string AV85Marcahomologawwds_8_marcahomohora1 ,
                                              bool AV86Marcahomologawwds_9_dynamicfiltersenabled2 ,
                                              string AV87Marcahomologawwds_10_dynamicfiltersselector2 ,
                                              short AV88Marcahomologawwds_11_dynamicfiltersoperator2 ,
                                              string AV89Marcahomologawwds_12_marcareal2 ,
                                              string AV90Marcahomologawwds_13_marcahomo2 ,
                                              string AV91Marcahomologawwds_14_marcahomousuario2 ,
                                              DateTime AV92Marcahomologawwds_15_marcahomofecha2 ,
                                              DateTime AV93Marcahomologawwds_16_marcahomofecha_to2 ,
                                              string AV94Marcahomologawwds_17_marcahomohora2 ,
                                              bool AV95Marcahomologawwds_18_dynamicfiltersenabled3 ,
                                              string AV96Marcahomologawwds_19_dynamicfiltersselector3 ,
                                              short AV97Marcahomologawwds_20_dynamicfiltersoperator3 ,
                                              string AV98Marcahomologawwds_21_marcareal3 ,
                                              string AV99Marcahomologawwds_22_marcahomo3 ,
                                              string AV100Marcahomologawwds_23_marcahomousuario3 ,
                                              DateTime AV101Marcahomologawwds_24_marcahomofecha3 ,
                                              DateTime AV102Marcahomologawwds_25_marcahomofecha_to3 ,
                                              string AV103Marcahomologawwds_26_marcahomohora3 ,
                                              string AV105Marcahomologawwds_28_tfmarcareal_sel ,
                                              string AV104Marcahomologawwds_27_tfmarcareal ,
                                              string AV107Marcahomologawwds_30_tfmarcahomo_sel ,
                                              string AV106Marcahomologawwds_29_tfmarcahomo ,
                                              string AV109Marcahomologawwds_32_tfmarcahomousuario_sel ,
                                              string AV108Marcahomologawwds_31_tfmarcahomousuario ,
                                              DateTime AV110Marcahomologawwds_33_tfmarcahomofecha ,
                                              DateTime AV111Marcahomologawwds_34_tfmarcahomofecha_to ,
                                              string AV113Marcahomologawwds_36_tfmarcahomohora_sel ,
                                              string AV112Marcahomologawwds_35_tfmarcahomohora ,
                                              string A1023MarcaReal ,
                                              string A1024MarcaHomo ,
                                              string A1030MarcaHomoUsuario ,
                                              DateTime A1031MarcaHomoFecha ,
                                              string A1032MarcaHomoHora ,
                                              string A1021MarcaNombre ,
                                              short AV17OrderedBy ,
                                              bool AV18OrderedDsc )
      {
         // Collects the WHERE conditions. AddWhere from the base class appends each one, so the
         // order of the if blocks below fixes the order of the conditions in the text.
         StringBuilder scmdbuf = new StringBuilder();
         string sSelectString;
         string sFromString;
         string sOrderString;
         short[] GXv_int1 ;
         // One flag per ParDef in prmP00AU2, in the same order. Every slot starts at 0. A block
         // sets its slot to 1 when it does not emit its condition, which means that parameter's
         // placeholder is absent from the SQL. If you add, remove or reorder a condition, change
         // this size, the slot indexes and the ParDef list together.
         GXv_int1 = new short [48] ;
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object [2] ;
         // The column order here fixes the ordinals that getResults reads: 1 MarcaHomoHora, 2
         // MarcaHomoFecha, 3 MarcaHomoUsuario, 4 MarcaHomo, 5 MarcaReal.
         sSelectString = "SELECT [MarcaHomoHora], [MarcaHomoFecha], [MarcaHomoUsuario], [MarcaHomo], [MarcaReal]";
         sFromString = " FROM [MarcaHomologa]";
         // Stays empty when AV17OrderedBy is outside 1 to 5, and then the query has no ORDER BY.
         sOrderString = "";
         // First dynamic filter row, using slots 0 to 12. It has no enabled flag, so it applies
         // whenever its selector, operator and value match. For text columns, operator 0 emits a
         // plain LIKE against the parameter. A blank value adds nothing and sets the slot; because
         // of RTrim, a value of only spaces counts as blank.
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_3_marcareal1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like @lV80Marcahomologawwds_3_marcareal1)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // Operator 1 puts a '%' wildcard in front of the parameter, so the match may begin
         // anywhere in the column. For the same selector, at most one of these two blocks can
         // fire, because they need different operator numbers.
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAREAL") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcahomologawwds_3_marcareal1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like '%' + @lV80Marcahomologawwds_3_marcareal1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_4_marcahomo1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] like @lV81Marcahomologawwds_4_marcahomo1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMO") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcahomologawwds_4_marcahomo1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] like '%' + @lV81Marcahomologawwds_4_marcahomo1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_5_marcahomousuario1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like @lV82Marcahomologawwds_5_marcahomousuario1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOUSUARIO") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcahomologawwds_5_marcahomousuario1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like '%' + @lV82Marcahomologawwds_5_marcahomousuario1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Date operators are 0 for before (<), 1 for equal, 2 for after (>) and 3 for a range.
         // DateTime.MinValue stands for an empty date and suppresses the condition. All four of
         // these blocks bind the same from-date, so its ParDef appears four times in prmP00AU2.
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_6_marcahomofecha1) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] < @AV83Marcahomologawwds_6_marcahomofecha1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_6_marcahomofecha1) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] = @AV83Marcahomologawwds_6_marcahomofecha1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_6_marcahomofecha1) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] > @AV83Marcahomologawwds_6_marcahomofecha1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV83Marcahomologawwds_6_marcahomofecha1) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] >= @AV83Marcahomologawwds_6_marcahomofecha1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Operator 3 is split between this block and the one above. The lower bound uses the
         // from-date and the upper bound uses the separate to-date, and each is checked for
         // MinValue on its own. With both dates set, slots 9 and 10 stay 0 and both bounds are
         // emitted. With only the to-date set, slot 9 becomes 1 and only the <= bound remains, so
         // the range is open below.
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOFECHA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV84Marcahomologawwds_7_marcahomofecha_to1) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] <= @AV84Marcahomologawwds_7_marcahomofecha_to1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // The time column is compared as text with LIKE, using the same two operators as the
         // other character columns, not the date operators.
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_8_marcahomohora1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like @lV85Marcahomologawwds_8_marcahomohora1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV78Marcahomologawwds_1_dynamicfiltersselector1, "MARCAHOMOHORA") == 0 ) && ( AV79Marcahomologawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Marcahomologawwds_8_marcahomohora1)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like '%' + @lV85Marcahomologawwds_8_marcahomohora1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Second dynamic filter row, using slots 13 to 25. It mirrors the first row, but every
         // block also requires AV86 (enabled2) to be true. When AV86 is false, all thirteen slots
         // are set to 1 whatever the selector or values are.
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_12_marcareal2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like @lV89Marcahomologawwds_12_marcareal2)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAREAL") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Marcahomologawwds_12_marcareal2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like '%' + @lV89Marcahomologawwds_12_marcareal2)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_13_marcahomo2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] like @lV90Marcahomologawwds_13_marcahomo2)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMO") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Marcahomologawwds_13_marcahomo2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] like '%' + @lV90Marcahomologawwds_13_marcahomo2)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_14_marcahomousuario2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like @lV91Marcahomologawwds_14_marcahomousuario2)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOUSUARIO") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Marcahomologawwds_14_marcahomousuario2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like '%' + @lV91Marcahomologawwds_14_marcahomousuario2)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Same date operator mapping as the first row, bound to the row-2 from-date AV92 and
         // to-date AV93. The range form fills slots 22 and 23.
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_15_marcahomofecha2) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] < @AV92Marcahomologawwds_15_marcahomofecha2)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_15_marcahomofecha2) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] = @AV92Marcahomologawwds_15_marcahomofecha2)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_15_marcahomofecha2) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] > @AV92Marcahomologawwds_15_marcahomofecha2)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV92Marcahomologawwds_15_marcahomofecha2) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] >= @AV92Marcahomologawwds_15_marcahomofecha2)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOFECHA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV93Marcahomologawwds_16_marcahomofecha_to2) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] <= @AV93Marcahomologawwds_16_marcahomofecha_to2)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_17_marcahomohora2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like @lV94Marcahomologawwds_17_marcahomohora2)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( AV86Marcahomologawwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV87Marcahomologawwds_10_dynamicfiltersselector2, "MARCAHOMOHORA") == 0 ) && ( AV88Marcahomologawwds_11_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Marcahomologawwds_17_marcahomohora2)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like '%' + @lV94Marcahomologawwds_17_marcahomohora2)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Third dynamic filter row, using slots 26 to 38 and gated by AV95 (enabled3) in the same
         // way as row two. All three rows can be active at once and can even pick the same column;
         // in that case each row emits its own condition.
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Marcahomologawwds_21_marcareal3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like @lV98Marcahomologawwds_21_marcareal3)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAREAL") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Marcahomologawwds_21_marcareal3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like '%' + @lV98Marcahomologawwds_21_marcareal3)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_22_marcahomo3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] like @lV99Marcahomologawwds_22_marcahomo3)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMO") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Marcahomologawwds_22_marcahomo3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] like '%' + @lV99Marcahomologawwds_22_marcahomo3)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_23_marcahomousuario3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like @lV100Marcahomologawwds_23_marcahomousuario3)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOUSUARIO") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Marcahomologawwds_23_marcahomousuario3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like '%' + @lV100Marcahomologawwds_23_marcahomousuario3)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV101Marcahomologawwds_24_marcahomofecha3) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] < @AV101Marcahomologawwds_24_marcahomofecha3)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV101Marcahomologawwds_24_marcahomofecha3) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] = @AV101Marcahomologawwds_24_marcahomofecha3)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV101Marcahomologawwds_24_marcahomofecha3) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] > @AV101Marcahomologawwds_24_marcahomofecha3)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV101Marcahomologawwds_24_marcahomofecha3) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] >= @AV101Marcahomologawwds_24_marcahomofecha3)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Upper bound of the row-3 range, using the to-date AV102. Together with the block above
         // it, this uses slots 35 and 36.
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOFECHA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV102Marcahomologawwds_25_marcahomofecha_to3) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] <= @AV102Marcahomologawwds_25_marcahomofecha_to3)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_26_marcahomohora3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like @lV103Marcahomologawwds_26_marcahomohora3)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( AV95Marcahomologawwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV96Marcahomologawwds_19_dynamicfiltersselector3, "MARCAHOMOHORA") == 0 ) && ( AV97Marcahomologawwds_20_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Marcahomologawwds_26_marcahomohora3)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like '%' + @lV103Marcahomologawwds_26_marcahomohora3)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         // Column-grid filters, using slots 39 to 47. For MarcaReal the _sel value takes priority:
         // the LIKE on the typed text applies only while _sel is blank. If both are blank, slots
         // 39 and 40 are both 1. If _sel is set, only slot 40 is 0. If only the text is set, only
         // slot 39 is 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV105Marcahomologawwds_28_tfmarcareal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Marcahomologawwds_27_tfmarcareal)) ) )
         {
            AddWhere(scmdbuf, "([MarcaReal] like @lV104Marcahomologawwds_27_tfmarcareal)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // Exact match on the selected value. Because of RTrim, a _sel made only of spaces counts
         // as blank and leaves the LIKE above in effect.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Marcahomologawwds_28_tfmarcareal_sel)) )
         {
            AddWhere(scmdbuf, "([MarcaReal] = @AV105Marcahomologawwds_28_tfmarcareal_sel)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // MarcaHomo has only the exact-match form in the grid filters, so it uses just slot 41.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Marcahomologawwds_30_tfmarcahomo_sel)) )
         {
            AddWhere(scmdbuf, "([MarcaHomo] = @AV107Marcahomologawwds_30_tfmarcahomo_sel)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // Same priority rule as MarcaReal: the LIKE on the typed user text applies only while the
         // user _sel is blank. This uses slots 42 and 43.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV109Marcahomologawwds_32_tfmarcahomousuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Marcahomologawwds_31_tfmarcahomousuario)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] like @lV108Marcahomologawwds_31_tfmarcahomousuario)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV109Marcahomologawwds_32_tfmarcahomousuario_sel)) )
         {
            AddWhere(scmdbuf, "([MarcaHomoUsuario] = @AV109Marcahomologawwds_32_tfmarcahomousuario_sel)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // The grid date filter is an inclusive range whose two ends are independent. Either bound
         // may be MinValue and is then dropped (slots 44 and 45). Unlike the dynamic rows, no
         // operator is involved.
         if ( ! (DateTime.MinValue==AV110Marcahomologawwds_33_tfmarcahomofecha) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] >= @AV110Marcahomologawwds_33_tfmarcahomofecha)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( ! (DateTime.MinValue==AV111Marcahomologawwds_34_tfmarcahomofecha_to) )
         {
            AddWhere(scmdbuf, "([MarcaHomoFecha] <= @AV111Marcahomologawwds_34_tfmarcahomofecha_to)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // The time column grid filter follows the same _sel-over-LIKE rule. Slots 46 and 47 are
         // the last of the 48.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113Marcahomologawwds_36_tfmarcahomohora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Marcahomologawwds_35_tfmarcahomohora)) ) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] like @lV112Marcahomologawwds_35_tfmarcahomohora)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Marcahomologawwds_36_tfmarcahomohora_sel)) )
         {
            AddWhere(scmdbuf, "([MarcaHomoHora] = @AV113Marcahomologawwds_36_tfmarcahomohora_sel)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Sort choices are 1 MarcaHomo, 2 MarcaReal, 3 MarcaHomoUsuario, 4 MarcaHomoFecha and 5
         // MarcaHomoHora; AV18OrderedDsc adds DESC. For example, AV17OrderedBy 2 with
         // AV18OrderedDsc true gives " ORDER BY [MarcaReal] DESC". Any other number, such as 0,
         // leaves the text without ordering.
         if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaHomo]";
         }
         else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaHomo] DESC";
         }
         else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaReal]";
         }
         else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaReal] DESC";
         }
         else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaHomoUsuario]";
         }
         else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaHomoUsuario] DESC";
         }
         else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaHomoFecha]";
         }
         else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaHomoFecha] DESC";
         }
         else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaHomoHora]";
         }
         else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaHomoHora] DESC";
         }
         // The pieces are joined in a fixed order: SELECT, FROM, the WHERE buffer, then ORDER BY.
         // Example: only row 1 has a value, with selector MARCAREAL, operator 1 and a non-blank
         // value; rows 2 and 3 are disabled; every grid filter is blank or MinValue; and the sort
         // is 2 descending. The text then gets the single condition [MarcaReal] like '%' +
         // parameter and ends with ORDER BY [MarcaReal] DESC. Slot 1 stays 0 and the other 47
         // slots are 1.
         GXv_Object2[0] = sSelectString + sFromString + scmdbuf.ToString() + sOrderString ;
         // The caller receives the flags together with the text they describe.
         GXv_Object2[1] = GXv_int1 ;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Supplies the SQL at run time. For cursor 0 it unpacks the dynConstraints array by position
      /// and casts each entry to the type that conditional_P00AU2 expects for that argument.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The positions are fixed. 0 to 7 are the first filter row. 8 to 16 are the
                     // second row, with 8 its enabled flag. 17 to 25 are the third row, with 17
                     // its enabled flag. 26 to 41 are the grid filters (each _sel just before its
                     // typed text) followed by the A-prefixed values. 42 is the sort column and 43
                     // the descending flag. The array needs at least 44 entries, and a boxed value
                     // of the wrong type at any position makes its cast throw.
                     return conditional_P00AU2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (bool)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (bool)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (short)dynConstraints[42] , (bool)dynConstraints[43] );
         }
         // Any other cursor number is handed to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the one cursor this helper defines: a for-each cursor at index 0. That index
      /// matches cursor number 0 in getDynamicStatement and getResults.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run first, because def stays null until this call fills it, and reading def[0]
         // before that would fail.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Fills def on first use and leaves it alone afterwards, so the parameter definitions are
      /// built once and shared through the static field.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AU2 ;
            // Parameter definitions listed in exactly the slot order of GXv_int1 in
            // conditional_P00AU2. A placeholder used by several conditions is listed once per
            // condition, which is why the row-1 from-date appears four times. Sizes follow the
            // columns: 15 for MarcaReal, 2 for MarcaHomo, 30 for MarcaHomoUsuario, 8 for
            // MarcaHomoHora, and Date type for the dates.
            prmP00AU2 = new Object[] {
            new ParDef("@lV80Marcahomologawwds_3_marcareal1",GXType.NChar,15,0) ,
            new ParDef("@lV80Marcahomologawwds_3_marcareal1",GXType.NChar,15,0) ,
            new ParDef("@lV81Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
            new ParDef("@lV81Marcahomologawwds_4_marcahomo1",GXType.Char,2,0) ,
            new ParDef("@lV82Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
            new ParDef("@lV82Marcahomologawwds_5_marcahomousuario1",GXType.Char,30,0) ,
            new ParDef("@AV83Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
            new ParDef("@AV83Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
            new ParDef("@AV83Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
            new ParDef("@AV83Marcahomologawwds_6_marcahomofecha1",GXType.Date,8,0) ,
            new ParDef("@AV84Marcahomologawwds_7_marcahomofecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV85Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
            new ParDef("@lV85Marcahomologawwds_8_marcahomohora1",GXType.Char,8,0) ,
            new ParDef("@lV89Marcahomologawwds_12_marcareal2",GXType.NChar,15,0) ,
            new ParDef("@lV89Marcahomologawwds_12_marcareal2",GXType.NChar,15,0) ,
            new ParDef("@lV90Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
            new ParDef("@lV90Marcahomologawwds_13_marcahomo2",GXType.Char,2,0) ,
            new ParDef("@lV91Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
            new ParDef("@lV91Marcahomologawwds_14_marcahomousuario2",GXType.Char,30,0) ,
            new ParDef("@AV92Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
            new ParDef("@AV92Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
            new ParDef("@AV92Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
            new ParDef("@AV92Marcahomologawwds_15_marcahomofecha2",GXType.Date,8,0) ,
            new ParDef("@AV93Marcahomologawwds_16_marcahomofecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV94Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
            new ParDef("@lV94Marcahomologawwds_17_marcahomohora2",GXType.Char,8,0) ,
            new ParDef("@lV98Marcahomologawwds_21_marcareal3",GXType.NChar,15,0) ,
            new ParDef("@lV98Marcahomologawwds_21_marcareal3",GXType.NChar,15,0) ,
            new ParDef("@lV99Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
            new ParDef("@lV99Marcahomologawwds_22_marcahomo3",GXType.Char,2,0) ,
            new ParDef("@lV100Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
            new ParDef("@lV100Marcahomologawwds_23_marcahomousuario3",GXType.Char,30,0) ,
            new ParDef("@AV101Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
            new ParDef("@AV101Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
            new ParDef("@AV101Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
            new ParDef("@AV101Marcahomologawwds_24_marcahomofecha3",GXType.Date,8,0) ,
            new ParDef("@AV102Marcahomologawwds_25_marcahomofecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV103Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
            new ParDef("@lV103Marcahomologawwds_26_marcahomohora3",GXType.Char,8,0) ,
            new ParDef("@lV104Marcahomologawwds_27_tfmarcareal",GXType.NChar,15,0) ,
            new ParDef("@AV105Marcahomologawwds_28_tfmarcareal_sel",GXType.NChar,15,0) ,
            new ParDef("@AV107Marcahomologawwds_30_tfmarcahomo_sel",GXType.Char,2,0) ,
            new ParDef("@lV108Marcahomologawwds_31_tfmarcahomousuario",GXType.Char,30,0) ,
            new ParDef("@AV109Marcahomologawwds_32_tfmarcahomousuario_sel",GXType.Char,30,0) ,
            new ParDef("@AV110Marcahomologawwds_33_tfmarcahomofecha",GXType.Date,8,0) ,
            new ParDef("@AV111Marcahomologawwds_34_tfmarcahomofecha_to",GXType.Date,8,0) ,
            new ParDef("@lV112Marcahomologawwds_35_tfmarcahomohora",GXType.Char,8,0) ,
            new ParDef("@AV113Marcahomologawwds_36_tfmarcahomohora_sel",GXType.Char,8,0)
            } ;
            // Defines a single cursor named P00AU2 with the parameter list above. Its query text
            // for cursor 0 comes from getDynamicStatement, not from the second argument, and
            // caching is set OFF.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00AU2", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,false, this, prmP00AU2, 100,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffer array. The column ordinals 1 to 5 follow
      /// the SELECT list built in conditional_P00AU2, so any change to that list means changing
      /// these reads too.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer layout: slots 0, 2, 4 and 6 receive the time text (8 characters), the
               // date, the user text (30 characters) and MarcaHomo (2 characters). Each is
               // followed in the next odd slot by its wasNull flag. Slot 8 holds MarcaReal, read
               // as varchar, with no null flag. Every buffer entry is an array whose element 0 is
               // overwritten.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  // Only cursor 0 is handled. For any other number the switch matches nothing and
                  // buf is left as it was.
                  return;
         }
      }

      /// <summary>
      /// Parameterless constructor; the only state lives in the static def.
      /// </summary>
      public marcahomologawwexport__default(
         ) : base()
      {
      }

      /// <summary>
      /// Explicit interface implementation that forwards parameter binding unchanged to the base
      /// class, with no per-cursor handling here.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
