/*
 * Builds and reads three filtered queries over the Tratamiento table. Cursor 0 returns each
 * distinct TraReal value, cursor 1 returns whole rows ordered by TraUsuario, and cursor 2 returns
 * whole rows ordered by TraHora. getCursors first fills the static cursor definitions, each with
 * 44 declared parameters, then wraps them in ForEachCursor objects at indices 0 to 2.
 * getDynamicStatement unpacks 41 filter values and passes them to the builder for the requested
 * index. The builder appends one WHERE clause per active filter and returns the SQL with a 44-slot
 * mask that marks every declared parameter whose clause was left out. getResults then copies each
 * fetched row into caller-supplied buffers, in the column order of that cursor's SELECT.
 */
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no per-instance state; the only field is the static def array, which every instance
   /// shares. One cursor index means the same query in getDynamicStatement, getCursors, getResults
   /// and def: 0 is the distinct TraReal list, 1 is ordered by TraUsuario, and 2 is ordered by
   /// TraHora. If cursors are reordered or added, all four places must change together, or rows
   /// land in buffers laid out for another query.
   /// </summary>
   public class tratamientowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Stays null until the first getCursors call, because cursorDefinitions fills it on demand.
      /// Being static, it is built once and reused by every instance. Its element order, P00AQ2
      /// then P00AQ3 then P00AQ4, fixes cursor indices 0, 1 and 2.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Turns a cursor index into SQL text plus a parameter mask. dynConstraints must hold 41
      /// values, each of the exact type cast below. An array shorter than 41 throws
      /// IndexOutOfRangeException. A value boxed as a different type throws InvalidCastException,
      /// for example an int where a short is unboxed. A null where a DateTime, short, int or bool
      /// is unboxed throws NullReferenceException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // All three cases read the same layout. Index 0 is a TraHomologado value and 1 is the
         // selected TraHomologado list. Indices 2–9 feed dynamic filter 1. Indices 10–18 feed
         // filter 2, with 10 as its enable flag, and 19–27 feed filter 3, with 19 as its flag.
         // Indices 28–36 are the column filters, where 30 is the list's count. Indices 37–40 carry
         // TraReal, TraUsuario, TraFecha and TraHora values.
         switch ( cursor )
         {
               // Index 0: the query that lists each TraReal value passing the filters once.
               case 0 :
                     // The operators at 3, 12 and 21 are unboxed as short, while the count at 30
                     // is unboxed as int. Unboxing needs the exact boxed type, so the caller must
                     // box each value with that type and no wider one.
                     return conditional_P00AQ2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (bool)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (String)dynConstraints[18] , (bool)dynConstraints[19] , (String)dynConstraints[20] , (short)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (int)dynConstraints[30] , (String)dynConstraints[31] , (String)dynConstraints[32] , (DateTime)dynConstraints[33] , (DateTime)dynConstraints[34] , (String)dynConstraints[35] , (String)dynConstraints[36] , (String)dynConstraints[37] , (String)dynConstraints[38] , (DateTime)dynConstraints[39] , (String)dynConstraints[40] );
               // Index 1: whole rows ordered by TraUsuario.
               case 1 :
                     // The builder decides on the TraHomologado IN clause from the count at index
                     // 30 alone. That count must therefore describe the list at index 1, or the
                     // clause is added for an empty list or skipped for a full one.
                     return conditional_P00AQ3(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (bool)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (String)dynConstraints[18] , (bool)dynConstraints[19] , (String)dynConstraints[20] , (short)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (int)dynConstraints[30] , (String)dynConstraints[31] , (String)dynConstraints[32] , (DateTime)dynConstraints[33] , (DateTime)dynConstraints[34] , (String)dynConstraints[35] , (String)dynConstraints[36] , (String)dynConstraints[37] , (String)dynConstraints[38] , (DateTime)dynConstraints[39] , (String)dynConstraints[40] );
               // Index 2: whole rows ordered by TraHora.
               case 2 :
                     // The arguments match the other two cases exactly, so the same filters give
                     // the same WHERE text for all three cursors. Only the select list, the
                     // DISTINCT wrapping and the sort column differ.
                     return conditional_P00AQ4(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (bool)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (String)dynConstraints[18] , (bool)dynConstraints[19] , (String)dynConstraints[20] , (short)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (int)dynConstraints[30] , (String)dynConstraints[31] , (String)dynConstraints[32] , (DateTime)dynConstraints[33] , (DateTime)dynConstraints[34] , (String)dynConstraints[35] , (String)dynConstraints[36] , (String)dynConstraints[37] , (String)dynConstraints[38] , (DateTime)dynConstraints[39] , (String)dynConstraints[40] );
         }
         // Any index other than 0, 1 or 2 goes to DataStoreHelperBase, since this helper defines
         // only three cursors.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns a new cursor array on every call, but all cursors point to the shared static
      /// definitions. Each cursor's position in the array is the index later passed to
      /// getDynamicStatement and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below. On the first call def is still null, and reading
         // def[0] would throw NullReferenceException.
         cursorDefinitions();
         // Wraps each definition, in def's order, in a ForEachCursor. The array is created as
         // Cursor[] and returned as ICursor[] through array covariance.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Builds the SQL for cursor 0. Each if/else either appends a clause through AddWhere or sets
    /// that clause's mask slot to 1, so a slot keeps its initial 0 only when its clause went in.
    /// Slot i matches the i-th ParDef in prmP00AQ2, so the clause order here and the ParDef order
    /// must change together. For example, with only filter 1 active (TRAREAL, operator 0, value
    /// "ab"), slot 0 stays 0 and slots 1–43 all become 1.
    /// </summary>
    protected Object[] conditional_P00AQ2(IGxContext context, String A1026TraHomologado, GxSimpleCollection<string> AV99Tratamientowwds_29_tftrahomologado_sels, String AV71Tratamientowwds_1_dynamicfiltersselector1, short AV72Tratamientowwds_2_dynamicfiltersoperator1, String AV73Tratamientowwds_3_trareal1, String AV74Tratamientowwds_4_trahomologado1, String AV75Tratamientowwds_5_trausuario1, DateTime AV76Tratamientowwds_6_trafecha1, DateTime AV77Tratamientowwds_7_trafecha_to1, String AV78Tratamientowwds_8_trahora1, bool AV79Tratamientowwds_9_dynamicfiltersenabled2, String AV80Tratamientowwds_10_dynamicfiltersselector2, short AV81Tratamientowwds_11_dynamicfiltersoperator2, String AV82Tratamientowwds_12_trareal2, String AV83Tratamientowwds_13_trahomologado2, String AV84Tratamientowwds_14_trausuario2, DateTime AV85Tratamientowwds_15_trafecha2, DateTime AV86Tratamientowwds_16_trafecha_to2, String AV87Tratamientowwds_17_trahora2, bool AV88Tratamientowwds_18_dynamicfiltersenabled3, String AV89Tratamientowwds_19_dynamicfiltersselector3, short AV90Tratamientowwds_20_dynamicfiltersoperator3, String AV91Tratamientowwds_21_trareal3, String AV92Tratamientowwds_22_trahomologado3, String AV93Tratamientowwds_23_trausuario3, DateTime AV94Tratamientowwds_24_trafecha3, DateTime AV95Tratamientowwds_25_trafecha_to3, String AV96Tratamientowwds_26_trahora3, String AV98Tratamientowwds_28_tftrareal_sel, String AV97Tratamientowwds_27_tftrareal, int AV99Tratamientowwds_29_tftrahomologado_sels_Count, String AV101Tratamientowwds_31_tftrausuario_sel, String AV100Tratamientowwds_30_tftrausuario, DateTime AV102Tratamientowwds_32_tftrafecha, DateTime AV103Tratamientowwds_33_tftrafecha_to, String AV105Tratamientowwds_35_tftrahora_sel, String AV104Tratamientowwds_34_tftrahora, String A1025TraReal, String A1027TraUsuario, DateTime A1028TraFecha, String A1029TraHora )
    {
       // Collects the active clauses in the order tested. If no filter is active it stays empty,
       // and the inner query then reads the whole table unfiltered.
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // Has one slot per declared parameter: 44, the same count as prmP00AQ2. A new short array
       // starts at all zeros, so only the else branches below change it. The multi-select
       // TraHomologado filter has no slot here, because its values are written into the text
       // instead of bound.
       short[] GXv_int28 = new short[44];
       // Holds the pair handed back through getDynamicStatement: element 0 is the finished SQL and
       // element 1 is the mask.
       Object[] GXv_Object29 = new Object[2];
       // The inner query filters and sorts the rows. SQL Server rejects ORDER BY in a derived
       // table unless TOP is present, and TOP(100) PERCENT meets that rule while keeping every
       // row. The outer DISTINCT sees only TraReal as data, because the other four columns are
       // NULL literals, so it yields one row per TraReal value in the five-column shape getResults
       // case 0 expects. The WHERE text, the sort and the closing parenthesis are appended at the
       // end of the method.
       scmdbuf = "SELECT DISTINCT NULL AS [TraHora], NULL AS [TraFecha], NULL AS [TraUsuario], NULL AS [TraHomologado], [TraReal]" +
       " FROM ( SELECT TOP(100) PERCENT [TraHora], [TraFecha], [TraUsuario], [TraHomologado], [TraReal] FROM [Tratamiento]";
       // Filter 1 has no enable flag, unlike filters 2 and 3. It applies whenever its selector
       // matches a column name and its value is set. Values are right-trimmed before the emptiness
       // test, so a value of only spaces counts as unset and adds nothing.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tratamientowwds_3_trareal1 ))) ) )
       {
          // Uses slot 0. This SQL adds no wildcard to the bound value, so how broadly it matches
          // depends on how the caller fills @lV73Tratamientowwds_3_trareal1.
          AddWhere(sWhereString, "([TraReal] like @lV73Tratamientowwds_3_trareal1)");
       }
       else
       {
          // Slot 0 flags the first @lV73 ParDef as unused in this statement.
          GXv_int28[0] = 1;
       }
       // Operator 1 binds the same value with '%' concatenated in front, so any leading text may
       // come before the pattern. The operator holds one value, so at most one of the two TraReal
       // clauses is added and at most one of slots 0 and 1 stays 0. The ParDef list declares @lV73
       // twice, once for each slot.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tratamientowwds_3_trareal1 ))) ) )
       {
          // Uses slot 1.
          AddWhere(sWhereString, "([TraReal] like '%' + @lV73Tratamientowwds_3_trareal1)");
       }
       else
       {
          GXv_int28[1] = 1;
       }
       // TraHomologado is compared for equality and the operator is never tested. Any operator
       // with a non-blank value adds this clause, which uses slot 2.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tratamientowwds_4_trahomologado1 ))) )
       {
          AddWhere(sWhereString, "([TraHomologado] = @AV74Tratamientowwds_4_trahomologado1)");
       }
       else
       {
          GXv_int28[2] = 1;
       }
       // TraUsuario follows the TraReal pattern: operator 0 binds the pattern directly at slot 3,
       // and operator 1 adds a leading '%' at slot 4. Its ParDefs are VarChar of 30, not NVarChar.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tratamientowwds_5_trausuario1 ))) ) )
       {
          AddWhere(sWhereString, "([TraUsuario] like @lV75Tratamientowwds_5_trausuario1)");
       }
       else
       {
          GXv_int28[3] = 1;
       }
       // With selector TRAUSUARIO but operator 2 or 3, neither this clause nor the one above is
       // added. The TraUsuario part of filter 1 then has no effect, and slots 3 and 4 are both 1.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tratamientowwds_5_trausuario1 ))) ) )
       {
          AddWhere(sWhereString, "([TraUsuario] like '%' + @lV75Tratamientowwds_5_trausuario1)");
       }
       else
       {
          GXv_int28[4] = 1;
       }
       // TraFecha reads four operator codes on one date: 0 gives "<", 1 gives "=", 2 gives ">",
       // and 3 opens a range whose two ends are tested separately. DateTime.MinValue means unset,
       // so a MinValue date adds no comparison whatever the operator. The date is declared four
       // times in the ParDefs, at slots 5 to 8, one per comparison.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
       {
          AddWhere(sWhereString, "([TraFecha] < @AV76Tratamientowwds_6_trafecha1)");
       }
       else
       {
          GXv_int28[5] = 1;
       }
       // Equality at slot 6. Whether rows match depends on TraFecha and the bound value holding
       // the same date and time parts.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
       {
          AddWhere(sWhereString, "([TraFecha] = @AV76Tratamientowwds_6_trafecha1)");
       }
       else
       {
          GXv_int28[6] = 1;
       }
       // Strictly after the date, at slot 7; rows on the date itself are excluded, as they are for
       // "<" at slot 5.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
       {
          AddWhere(sWhereString, "([TraFecha] > @AV76Tratamientowwds_6_trafecha1)");
       }
       else
       {
          GXv_int28[7] = 1;
       }
       // Operator 3, lower end at slot 8. It uses the same date as the other three comparisons,
       // not a separate "from" value.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
       {
          AddWhere(sWhereString, "([TraFecha] >= @AV76Tratamientowwds_6_trafecha1)");
       }
       else
       {
          GXv_int28[8] = 1;
       }
       // The upper end reads its own "to" date at slot 9, and each end is tested alone. For
       // example, with operator 3, a set from date and a MinValue to date, only ">=" is added:
       // slot 8 stays 0, slot 9 becomes 1, and the range is open above.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV77Tratamientowwds_7_trafecha_to1) )
       {
          AddWhere(sWhereString, "([TraFecha] <= @AV77Tratamientowwds_7_trafecha_to1)");
       }
       else
       {
          GXv_int28[9] = 1;
       }
       // TraHora is matched as text with LIKE, just as TraReal and TraUsuario are. Operator 0
       // binds directly at slot 10 and operator 1 adds a leading '%' at slot 11. The ParDefs
       // declare it VarChar of 8.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tratamientowwds_8_trahora1 ))) ) )
       {
          AddWhere(sWhereString, "([TraHora] like @lV78Tratamientowwds_8_trahora1)");
       }
       else
       {
          GXv_int28[10] = 1;
       }
       // Operator 1 on TraHora ends filter 1's twelve clauses, slots 0 through 11.
       if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tratamientowwds_8_trahora1 ))) ) )
       {
          AddWhere(sWhereString, "([TraHora] like '%' + @lV78Tratamientowwds_8_trahora1)");
       }
       else
       {
          GXv_int28[11] = 1;
       }
       // Filter 2 repeats filter 1's twelve clauses with its own values at slots 12 to 23, and
       // each also requires the enable flag. When the flag is false, all twelve slots become 1
       // whatever the selector holds. Clauses from different filters are all appended, so two
       // filters on one column both apply.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_12_trareal2 ))) ) )
       {
          AddWhere(sWhereString, "([TraReal] like @lV82Tratamientowwds_12_trareal2)");
       }
       else
       {
          GXv_int28[12] = 1;
       }
       // Operator 1 for filter 2's TraReal, at slot 13.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_12_trareal2 ))) ) )
       {
          AddWhere(sWhereString, "([TraReal] like '%' + @lV82Tratamientowwds_12_trareal2)");
       }
       else
       {
          GXv_int28[13] = 1;
       }
       // Filter 2's TraHomologado is again an equality that ignores the operator, at slot 14.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Tratamientowwds_13_trahomologado2 ))) )
       {
          AddWhere(sWhereString, "([TraHomologado] = @AV83Tratamientowwds_13_trahomologado2)");
       }
       else
       {
          GXv_int28[14] = 1;
       }
       // Filter 2's TraUsuario, operator 0 at slot 15 and operator 1 at slot 16 on the next test.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_14_trausuario2 ))) ) )
       {
          AddWhere(sWhereString, "([TraUsuario] like @lV84Tratamientowwds_14_trausuario2)");
       }
       else
       {
          GXv_int28[15] = 1;
       }
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_14_trausuario2 ))) ) )
       {
          AddWhere(sWhereString, "([TraUsuario] like '%' + @lV84Tratamientowwds_14_trausuario2)");
       }
       else
       {
          GXv_int28[16] = 1;
       }
       // Filter 2's date comparisons take slots 17 to 20 for "<", "=", ">" and ">=", all from the
       // same date.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
       {
          AddWhere(sWhereString, "([TraFecha] < @AV85Tratamientowwds_15_trafecha2)");
       }
       else
       {
          GXv_int28[17] = 1;
       }
       // "=" for filter 2, slot 18.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
       {
          AddWhere(sWhereString, "([TraFecha] = @AV85Tratamientowwds_15_trafecha2)");
       }
       else
       {
          GXv_int28[18] = 1;
       }
       // ">" for filter 2, slot 19.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
       {
          AddWhere(sWhereString, "([TraFecha] > @AV85Tratamientowwds_15_trafecha2)");
       }
       else
       {
          GXv_int28[19] = 1;
       }
       // Lower end of filter 2's range, slot 20.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
       {
          AddWhere(sWhereString, "([TraFecha] >= @AV85Tratamientowwds_15_trafecha2)");
       }
       else
       {
          GXv_int28[20] = 1;
       }
       // The upper end of filter 2's range reads its separate to date at slot 21. As with filter
       // 1, it is added only under operator 3 and only when that date is not MinValue.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV86Tratamientowwds_16_trafecha_to2) )
       {
          AddWhere(sWhereString, "([TraFecha] <= @AV86Tratamientowwds_16_trafecha_to2)");
       }
       else
       {
          GXv_int28[21] = 1;
       }
       // Filter 2's TraHora LIKE clauses take slots 22 and 23.
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_17_trahora2 ))) ) )
       {
          AddWhere(sWhereString, "([TraHora] like @lV87Tratamientowwds_17_trahora2)");
       }
       else
       {
          GXv_int28[22] = 1;
       }
       if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_17_trahora2 ))) ) )
       {
          AddWhere(sWhereString, "([TraHora] like '%' + @lV87Tratamientowwds_17_trahora2)");
       }
       else
       {
          GXv_int28[23] = 1;
       }
       // Filter 3 has the same twelve-clause layout at slots 24 to 35, gated by its own flag. That
       // flag is independent of filter 2's, so filter 3 can apply while filter 2 is disabled.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_21_trareal3 ))) ) )
       {
          AddWhere(sWhereString, "([TraReal] like @lV91Tratamientowwds_21_trareal3)");
       }
       else
       {
          GXv_int28[24] = 1;
       }
       // Leading-'%' form for filter 3's TraReal, slot 25.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_21_trareal3 ))) ) )
       {
          AddWhere(sWhereString, "([TraReal] like '%' + @lV91Tratamientowwds_21_trareal3)");
       }
       else
       {
          GXv_int28[25] = 1;
       }
       // Filter 3's TraHomologado equality, slot 26.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV92Tratamientowwds_22_trahomologado3 ))) )
       {
          AddWhere(sWhereString, "([TraHomologado] = @AV92Tratamientowwds_22_trahomologado3)");
       }
       else
       {
          GXv_int28[26] = 1;
       }
       // Filter 3's TraUsuario, slots 27 and 28.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_23_trausuario3 ))) ) )
       {
          AddWhere(sWhereString, "([TraUsuario] like @lV93Tratamientowwds_23_trausuario3)");
       }
       else
       {
          GXv_int28[27] = 1;
       }
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_23_trausuario3 ))) ) )
       {
          AddWhere(sWhereString, "([TraUsuario] like '%' + @lV93Tratamientowwds_23_trausuario3)");
       }
       else
       {
          GXv_int28[28] = 1;
       }
       // Filter 3's date comparisons, slots 29 to 32, all reading
       // AV94Tratamientowwds_24_trafecha3.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
       {
          AddWhere(sWhereString, "([TraFecha] < @AV94Tratamientowwds_24_trafecha3)");
       }
       else
       {
          GXv_int28[29] = 1;
       }
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
       {
          AddWhere(sWhereString, "([TraFecha] = @AV94Tratamientowwds_24_trafecha3)");
       }
       else
       {
          GXv_int28[30] = 1;
       }
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
       {
          AddWhere(sWhereString, "([TraFecha] > @AV94Tratamientowwds_24_trafecha3)");
       }
       else
       {
          GXv_int28[31] = 1;
       }
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
       {
          AddWhere(sWhereString, "([TraFecha] >= @AV94Tratamientowwds_24_trafecha3)");
       }
       else
       {
          GXv_int28[32] = 1;
       }
       // Upper end of filter 3's range from its to date, slot 33.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV95Tratamientowwds_25_trafecha_to3) )
       {
          AddWhere(sWhereString, "([TraFecha] <= @AV95Tratamientowwds_25_trafecha_to3)");
       }
       else
       {
          GXv_int28[33] = 1;
       }
       // Filter 3's TraHora, slots 34 and 35, the last of the dynamic-filter slots.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_26_trahora3 ))) ) )
       {
          AddWhere(sWhereString, "([TraHora] like @lV96Tratamientowwds_26_trahora3)");
       }
       else
       {
          GXv_int28[34] = 1;
       }
       // Slot 35: filter 3's TraHora with a leading '%'.
       if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_26_trahora3 ))) ) )
       {
          AddWhere(sWhereString, "([TraHora] like '%' + @lV96Tratamientowwds_26_trahora3)");
       }
       else
       {
          GXv_int28[35] = 1;
       }
       // Column filters start here and are not tied to any selector. For TraReal the exact
       // selection takes priority: the LIKE pattern (slot 36) is used only when the selection is
       // blank. For example, selection "X" with pattern "Y" adds only the equality, and slot 36
       // becomes 1.
       if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tratamientowwds_28_tftrareal_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV97Tratamientowwds_27_tftrareal ))) )
       {
          AddWhere(sWhereString, "([TraReal] like @lV97Tratamientowwds_27_tftrareal)");
       }
       else
       {
          GXv_int28[36] = 1;
       }
       // The exact selection, at slot 37, applies whenever it is non-blank, so at most one of
       // slots 36 and 37 stays 0.
       if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tratamientowwds_28_tftrareal_sel))) )
       {
          AddWhere(sWhereString, "([TraReal] = @AV98Tratamientowwds_28_tftrareal_sel)");
       }
       else
       {
          GXv_int28[37] = 1;
       }
       // With a count of 0, no TraHomologado list clause is added. There is no else branch and no
       // mask slot, since no ParDef backs this clause.
       if ( AV99Tratamientowwds_29_tftrahomologado_sels_Count > 0 )
       {
          // GxDbmsUtils, built for SQL Server, turns the collection into text between the
          // "[TraHomologado] IN (" prefix and the ")" suffix. The outer parentheses keep the
          // result a single clause like the others.
          AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV99Tratamientowwds_29_tftrahomologado_sels, "[TraHomologado] IN (", ")") + ")");
       }
       // TraUsuario follows the same priority: the pattern at slot 38 applies only when no exact
       // selection is given.
       if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_31_tftrausuario_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Tratamientowwds_30_tftrausuario ))) )
       {
          AddWhere(sWhereString, "([TraUsuario] like @lV100Tratamientowwds_30_tftrausuario)");
       }
       else
       {
          GXv_int28[38] = 1;
       }
       // Exact TraUsuario selection, slot 39.
       if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_31_tftrausuario_sel))) )
       {
          AddWhere(sWhereString, "([TraUsuario] = @AV101Tratamientowwds_31_tftrausuario_sel)");
       }
       else
       {
          GXv_int28[39] = 1;
       }
       // The column date range uses no operator. The from date (slot 40) and the to date (slot 41)
       // each apply alone when not MinValue, and both ends are inclusive. Setting only the to date
       // gives just "<=".
       if ( ! (DateTime.MinValue==AV102Tratamientowwds_32_tftrafecha) )
       {
          AddWhere(sWhereString, "([TraFecha] >= @AV102Tratamientowwds_32_tftrafecha)");
       }
       else
       {
          GXv_int28[40] = 1;
       }
       // Upper end of the column range, slot 41.
       if ( ! (DateTime.MinValue==AV103Tratamientowwds_33_tftrafecha_to) )
       {
          AddWhere(sWhereString, "([TraFecha] <= @AV103Tratamientowwds_33_tftrafecha_to)");
       }
       else
       {
          GXv_int28[41] = 1;
       }
       // TraHora column filter with the same priority: the pattern at slot 42 applies only when
       // the selection is blank.
       if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_35_tftrahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Tratamientowwds_34_tftrahora ))) )
       {
          AddWhere(sWhereString, "([TraHora] like @lV104Tratamientowwds_34_tftrahora)");
       }
       else
       {
          GXv_int28[42] = 1;
       }
       // The exact TraHora selection at slot 43 fills the last mask slot and matches the last
       // ParDef.
       if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_35_tftrahora_sel))) )
       {
          AddWhere(sWhereString, "([TraHora] = @AV105Tratamientowwds_35_tftrahora_sel)");
       }
       else
       {
          GXv_int28[43] = 1;
       }
       // Places the clauses inside the derived table, so filtering happens before DISTINCT
       // collapses rows.
       scmdbuf = scmdbuf + sWhereString;
       // This inner sort is allowed because the inner SELECT carries TOP(100) PERCENT.
       scmdbuf = scmdbuf + " ORDER BY [TraReal]";
       // Closes the derived table. SQL Server requires an alias for a derived table, so it is
       // named DistinctT.
       scmdbuf = scmdbuf + ") DistinctT";
       // The outer ORDER BY sets the order of the distinct TraReal values returned, since SQL
       // Server does not promise that the inner sort survives the outer query.
       scmdbuf = scmdbuf + " ORDER BY [TraReal]";
       // The SQL goes in element 0 and the mask in element 1.
       GXv_Object29[0] = scmdbuf;
       GXv_Object29[1] = GXv_int28;
       return GXv_Object29 ;
    }

    /// <summary>
    /// Builds cursor 1's SQL: all five columns of every matching row, with no DISTINCT, sorted by
    /// TraUsuario. The clause text, conditions and mask slots match conditional_P00AQ2 exactly. A
    /// change to any filter must be made in all three builders and in all three ParDef lists, or
    /// the slots stop lining up with the declared parameters.
    /// </summary>
    protected Object[] conditional_P00AQ3(IGxContext context, String A1026TraHomologado, GxSimpleCollection<string> AV99Tratamientowwds_29_tftrahomologado_sels, String AV71Tratamientowwds_1_dynamicfiltersselector1, short AV72Tratamientowwds_2_dynamicfiltersoperator1, String AV73Tratamientowwds_3_trareal1, String AV74Tratamientowwds_4_trahomologado1, String AV75Tratamientowwds_5_trausuario1, DateTime AV76Tratamientowwds_6_trafecha1, DateTime AV77Tratamientowwds_7_trafecha_to1, String AV78Tratamientowwds_8_trahora1, bool AV79Tratamientowwds_9_dynamicfiltersenabled2, String AV80Tratamientowwds_10_dynamicfiltersselector2, short AV81Tratamientowwds_11_dynamicfiltersoperator2, String AV82Tratamientowwds_12_trareal2, String AV83Tratamientowwds_13_trahomologado2, String AV84Tratamientowwds_14_trausuario2, DateTime AV85Tratamientowwds_15_trafecha2, DateTime AV86Tratamientowwds_16_trafecha_to2, String AV87Tratamientowwds_17_trahora2, bool AV88Tratamientowwds_18_dynamicfiltersenabled3, String AV89Tratamientowwds_19_dynamicfiltersselector3, short AV90Tratamientowwds_20_dynamicfiltersoperator3, String AV91Tratamientowwds_21_trareal3, String AV92Tratamientowwds_22_trahomologado3, String AV93Tratamientowwds_23_trausuario3, DateTime AV94Tratamientowwds_24_trafecha3, DateTime AV95Tratamientowwds_25_trafecha_to3, String AV96Tratamientowwds_26_trahora3, String AV98Tratamientowwds_28_tftrareal_sel, String AV97Tratamientowwds_27_tftrareal, int AV99Tratamientowwds_29_tftrahomologado_sels_Count, String AV101Tratamientowwds_31_tftrausuario_sel, String AV100Tratamientowwds_30_tftrausuario, DateTime AV102Tratamientowwds_32_tftrafecha, DateTime AV103Tratamientowwds_33_tftrafecha_to, String AV105Tratamientowwds_35_tftrahora_sel, String AV104Tratamientowwds_34_tftrahora, String A1025TraReal, String A1027TraUsuario, DateTime A1028TraFecha, String A1029TraHora )
   {
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      // A fresh 44-slot mask lined up with prmP00AQ3, starting at zero.
      short[] GXv_int30 = new short[44];
      Object[] GXv_Object31 = new Object[2];
      // The column order differs from cursor 0: TraUsuario comes first, then TraHora, TraFecha,
      // TraHomologado and TraReal. getResults case 1 reads the columns in this order. With no
      // derived table, the WHERE text follows FROM directly.
      scmdbuf = "SELECT [TraUsuario], [TraHora], [TraFecha], [TraHomologado], [TraReal] FROM [Tratamiento]";
      // Filter 1 clauses, slots 0 to 11. For example, filter 1 set to TRAHORA, operator 1, value
      // "08" adds only the leading-'%' TraHora clause, so slot 11 alone stays 0 in this group.
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tratamientowwds_3_trareal1 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV73Tratamientowwds_3_trareal1)");
      }
      else
      {
         GXv_int30[0] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tratamientowwds_3_trareal1 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like '%' + @lV73Tratamientowwds_3_trareal1)");
      }
      else
      {
         GXv_int30[1] = 1;
      }
      // TraHomologado equality, slot 2, whatever the operator.
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tratamientowwds_4_trahomologado1 ))) )
      {
         AddWhere(sWhereString, "([TraHomologado] = @AV74Tratamientowwds_4_trahomologado1)");
      }
      else
      {
         GXv_int30[2] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tratamientowwds_5_trausuario1 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV75Tratamientowwds_5_trausuario1)");
      }
      else
      {
         GXv_int30[3] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tratamientowwds_5_trausuario1 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like '%' + @lV75Tratamientowwds_5_trausuario1)");
      }
      else
      {
         GXv_int30[4] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] < @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int30[5] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] = @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int30[6] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] > @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int30[7] = 1;
      }
      // For example, operator 3 with both dates set adds ">=" here and "<=" on the next test, a
      // closed range. Slots 8 and 9 stay 0, while slots 5 to 7 become 1 because the operator is
      // not 0, 1 or 2.
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int30[8] = 1;
      }
      // Upper end of filter 1's range, slot 9.
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV77Tratamientowwds_7_trafecha_to1) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV77Tratamientowwds_7_trafecha_to1)");
      }
      else
      {
         GXv_int30[9] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tratamientowwds_8_trahora1 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV78Tratamientowwds_8_trahora1)");
      }
      else
      {
         GXv_int30[10] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tratamientowwds_8_trahora1 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like '%' + @lV78Tratamientowwds_8_trahora1)");
      }
      else
      {
         GXv_int30[11] = 1;
      }
      // Filter 2 clauses, slots 12 to 23. Each first checks the enable flag, so a disabled filter
      // 2 leaves its values unread.
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_12_trareal2 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV82Tratamientowwds_12_trareal2)");
      }
      else
      {
         GXv_int30[12] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_12_trareal2 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like '%' + @lV82Tratamientowwds_12_trareal2)");
      }
      else
      {
         GXv_int30[13] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Tratamientowwds_13_trahomologado2 ))) )
      {
         AddWhere(sWhereString, "([TraHomologado] = @AV83Tratamientowwds_13_trahomologado2)");
      }
      else
      {
         GXv_int30[14] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_14_trausuario2 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV84Tratamientowwds_14_trausuario2)");
      }
      else
      {
         GXv_int30[15] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_14_trausuario2 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like '%' + @lV84Tratamientowwds_14_trausuario2)");
      }
      else
      {
         GXv_int30[16] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] < @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int30[17] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] = @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int30[18] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] > @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int30[19] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int30[20] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV86Tratamientowwds_16_trafecha_to2) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV86Tratamientowwds_16_trafecha_to2)");
      }
      else
      {
         GXv_int30[21] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_17_trahora2 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV87Tratamientowwds_17_trahora2)");
      }
      else
      {
         GXv_int30[22] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_17_trahora2 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like '%' + @lV87Tratamientowwds_17_trahora2)");
      }
      else
      {
         GXv_int30[23] = 1;
      }
      // Filter 3 clauses, slots 24 to 35, checked against filter 3's own flag and selector.
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_21_trareal3 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV91Tratamientowwds_21_trareal3)");
      }
      else
      {
         GXv_int30[24] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_21_trareal3 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like '%' + @lV91Tratamientowwds_21_trareal3)");
      }
      else
      {
         GXv_int30[25] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV92Tratamientowwds_22_trahomologado3 ))) )
      {
         AddWhere(sWhereString, "([TraHomologado] = @AV92Tratamientowwds_22_trahomologado3)");
      }
      else
      {
         GXv_int30[26] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_23_trausuario3 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV93Tratamientowwds_23_trausuario3)");
      }
      else
      {
         GXv_int30[27] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_23_trausuario3 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like '%' + @lV93Tratamientowwds_23_trausuario3)");
      }
      else
      {
         GXv_int30[28] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] < @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int30[29] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] = @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int30[30] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] > @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int30[31] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int30[32] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV95Tratamientowwds_25_trafecha_to3) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV95Tratamientowwds_25_trafecha_to3)");
      }
      else
      {
         GXv_int30[33] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_26_trahora3 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV96Tratamientowwds_26_trahora3)");
      }
      else
      {
         GXv_int30[34] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_26_trahora3 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like '%' + @lV96Tratamientowwds_26_trahora3)");
      }
      else
      {
         GXv_int30[35] = 1;
      }
      // Column filters, slots 36 to 43. They apply without any enable flag, whenever their values
      // are non-blank or not MinValue.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tratamientowwds_28_tftrareal_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV97Tratamientowwds_27_tftrareal ))) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV97Tratamientowwds_27_tftrareal)");
      }
      else
      {
         GXv_int30[36] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tratamientowwds_28_tftrareal_sel))) )
      {
         AddWhere(sWhereString, "([TraReal] = @AV98Tratamientowwds_28_tftrareal_sel)");
      }
      else
      {
         GXv_int30[37] = 1;
      }
      // The TraHomologado list clause is built exactly as in cursor 0, again without a mask slot.
      if ( AV99Tratamientowwds_29_tftrahomologado_sels_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV99Tratamientowwds_29_tftrahomologado_sels, "[TraHomologado] IN (", ")") + ")");
      }
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_31_tftrausuario_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Tratamientowwds_30_tftrausuario ))) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV100Tratamientowwds_30_tftrausuario)");
      }
      else
      {
         GXv_int30[38] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_31_tftrausuario_sel))) )
      {
         AddWhere(sWhereString, "([TraUsuario] = @AV101Tratamientowwds_31_tftrausuario_sel)");
      }
      else
      {
         GXv_int30[39] = 1;
      }
      // Column date range from, slot 40; to, slot 41 on the next test.
      if ( ! (DateTime.MinValue==AV102Tratamientowwds_32_tftrafecha) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV102Tratamientowwds_32_tftrafecha)");
      }
      else
      {
         GXv_int30[40] = 1;
      }
      if ( ! (DateTime.MinValue==AV103Tratamientowwds_33_tftrafecha_to) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV103Tratamientowwds_33_tftrafecha_to)");
      }
      else
      {
         GXv_int30[41] = 1;
      }
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_35_tftrahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Tratamientowwds_34_tftrahora ))) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV104Tratamientowwds_34_tftrahora)");
      }
      else
      {
         GXv_int30[42] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_35_tftrahora_sel))) )
      {
         AddWhere(sWhereString, "([TraHora] = @AV105Tratamientowwds_35_tftrahora_sel)");
      }
      else
      {
         GXv_int30[43] = 1;
      }
      // Here the clauses follow the plain SELECT directly.
      scmdbuf = scmdbuf + sWhereString;
      // Rows are sorted by TraUsuario only; rows with equal TraUsuario come back in an order the
      // statement does not fix.
      scmdbuf = scmdbuf + " ORDER BY [TraUsuario]";
      // The SQL goes in element 0 and the mask in element 1, as for cursor 0.
      GXv_Object31[0] = scmdbuf;
      GXv_Object31[1] = GXv_int30;
      return GXv_Object31 ;
   }

   /// <summary>
   /// Builds cursor 2's SQL: whole rows sorted by TraHora, with the same filters, clause text and
   /// mask slots as the other two builders. Its select list starts with TraHora then TraFecha, the
   /// order cursor 0 uses, so getResults cases 0 and 2 read buffers the same way.
   /// </summary>
   protected Object[] conditional_P00AQ4(IGxContext context, String A1026TraHomologado, GxSimpleCollection<string> AV99Tratamientowwds_29_tftrahomologado_sels, String AV71Tratamientowwds_1_dynamicfiltersselector1, short AV72Tratamientowwds_2_dynamicfiltersoperator1, String AV73Tratamientowwds_3_trareal1, String AV74Tratamientowwds_4_trahomologado1, String AV75Tratamientowwds_5_trausuario1, DateTime AV76Tratamientowwds_6_trafecha1, DateTime AV77Tratamientowwds_7_trafecha_to1, String AV78Tratamientowwds_8_trahora1, bool AV79Tratamientowwds_9_dynamicfiltersenabled2, String AV80Tratamientowwds_10_dynamicfiltersselector2, short AV81Tratamientowwds_11_dynamicfiltersoperator2, String AV82Tratamientowwds_12_trareal2, String AV83Tratamientowwds_13_trahomologado2, String AV84Tratamientowwds_14_trausuario2, DateTime AV85Tratamientowwds_15_trafecha2, DateTime AV86Tratamientowwds_16_trafecha_to2, String AV87Tratamientowwds_17_trahora2, bool AV88Tratamientowwds_18_dynamicfiltersenabled3, String AV89Tratamientowwds_19_dynamicfiltersselector3, short AV90Tratamientowwds_20_dynamicfiltersoperator3, String AV91Tratamientowwds_21_trareal3, String AV92Tratamientowwds_22_trahomologado3, String AV93Tratamientowwds_23_trausuario3, DateTime AV94Tratamientowwds_24_trafecha3, DateTime AV95Tratamientowwds_25_trafecha_to3, String AV96Tratamientowwds_26_trahora3, String AV98Tratamientowwds_28_tftrareal_sel, String AV97Tratamientowwds_27_tftrareal, int AV99Tratamientowwds_29_tftrahomologado_sels_Count, String AV101Tratamientowwds_31_tftrausuario_sel, String AV100Tratamientowwds_30_tftrausuario, DateTime AV102Tratamientowwds_32_tftrafecha, DateTime AV103Tratamientowwds_33_tftrafecha_to, String AV105Tratamientowwds_35_tftrahora_sel, String AV104Tratamientowwds_34_tftrahora, String A1025TraReal, String A1027TraUsuario, DateTime A1028TraFecha, String A1029TraHora )
   {
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      // A 44-slot mask lined up with prmP00AQ4.
      short[] GXv_int32 = new short[44];
      Object[] GXv_Object33 = new Object[2];
      // The columns are TraHora, TraFecha, TraUsuario, TraHomologado, TraReal, all real data this
      // time. The order must stay aligned with getResults case 2.
      scmdbuf = "SELECT [TraHora], [TraFecha], [TraUsuario], [TraHomologado], [TraReal] FROM [Tratamiento]";
      // Filter 1 clauses, slots 0 to 11. For example, selector TRAREAL with an all-blank value
      // adds no clause, because RTrim leaves an empty string, and slots 0 and 1 both become 1.
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tratamientowwds_3_trareal1 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV73Tratamientowwds_3_trareal1)");
      }
      else
      {
         GXv_int32[0] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAREAL") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tratamientowwds_3_trareal1 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like '%' + @lV73Tratamientowwds_3_trareal1)");
      }
      else
      {
         GXv_int32[1] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tratamientowwds_4_trahomologado1 ))) )
      {
         AddWhere(sWhereString, "([TraHomologado] = @AV74Tratamientowwds_4_trahomologado1)");
      }
      else
      {
         GXv_int32[2] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tratamientowwds_5_trausuario1 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV75Tratamientowwds_5_trausuario1)");
      }
      else
      {
         GXv_int32[3] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAUSUARIO") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tratamientowwds_5_trausuario1 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like '%' + @lV75Tratamientowwds_5_trausuario1)");
      }
      else
      {
         GXv_int32[4] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] < @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int32[5] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] = @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int32[6] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] > @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int32[7] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV76Tratamientowwds_6_trafecha1) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV76Tratamientowwds_6_trafecha1)");
      }
      else
      {
         GXv_int32[8] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAFECHA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV77Tratamientowwds_7_trafecha_to1) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV77Tratamientowwds_7_trafecha_to1)");
      }
      else
      {
         GXv_int32[9] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tratamientowwds_8_trahora1 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV78Tratamientowwds_8_trahora1)");
      }
      else
      {
         GXv_int32[10] = 1;
      }
      if ( ( StringUtil.StrCmp(AV71Tratamientowwds_1_dynamicfiltersselector1, "TRAHORA") == 0 ) && ( AV72Tratamientowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Tratamientowwds_8_trahora1 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like '%' + @lV78Tratamientowwds_8_trahora1)");
      }
      else
      {
         GXv_int32[11] = 1;
      }
      // Filter 2 clauses, slots 12 to 23, each gated by filter 2's enable flag.
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_12_trareal2 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV82Tratamientowwds_12_trareal2)");
      }
      else
      {
         GXv_int32[12] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAREAL") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Tratamientowwds_12_trareal2 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like '%' + @lV82Tratamientowwds_12_trareal2)");
      }
      else
      {
         GXv_int32[13] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Tratamientowwds_13_trahomologado2 ))) )
      {
         AddWhere(sWhereString, "([TraHomologado] = @AV83Tratamientowwds_13_trahomologado2)");
      }
      else
      {
         GXv_int32[14] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_14_trausuario2 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV84Tratamientowwds_14_trausuario2)");
      }
      else
      {
         GXv_int32[15] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAUSUARIO") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Tratamientowwds_14_trausuario2 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like '%' + @lV84Tratamientowwds_14_trausuario2)");
      }
      else
      {
         GXv_int32[16] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] < @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int32[17] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] = @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int32[18] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] > @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int32[19] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV85Tratamientowwds_15_trafecha2) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV85Tratamientowwds_15_trafecha2)");
      }
      else
      {
         GXv_int32[20] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAFECHA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV86Tratamientowwds_16_trafecha_to2) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV86Tratamientowwds_16_trafecha_to2)");
      }
      else
      {
         GXv_int32[21] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_17_trahora2 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV87Tratamientowwds_17_trahora2)");
      }
      else
      {
         GXv_int32[22] = 1;
      }
      if ( AV79Tratamientowwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV80Tratamientowwds_10_dynamicfiltersselector2, "TRAHORA") == 0 ) && ( AV81Tratamientowwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV87Tratamientowwds_17_trahora2 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like '%' + @lV87Tratamientowwds_17_trahora2)");
      }
      else
      {
         GXv_int32[23] = 1;
      }
      // Filter 3 clauses, slots 24 to 35.
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_21_trareal3 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV91Tratamientowwds_21_trareal3)");
      }
      else
      {
         GXv_int32[24] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAREAL") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Tratamientowwds_21_trareal3 ))) ) )
      {
         AddWhere(sWhereString, "([TraReal] like '%' + @lV91Tratamientowwds_21_trareal3)");
      }
      else
      {
         GXv_int32[25] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHOMOLOGADO") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV92Tratamientowwds_22_trahomologado3 ))) )
      {
         AddWhere(sWhereString, "([TraHomologado] = @AV92Tratamientowwds_22_trahomologado3)");
      }
      else
      {
         GXv_int32[26] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_23_trausuario3 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV93Tratamientowwds_23_trausuario3)");
      }
      else
      {
         GXv_int32[27] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAUSUARIO") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV93Tratamientowwds_23_trausuario3 ))) ) )
      {
         AddWhere(sWhereString, "([TraUsuario] like '%' + @lV93Tratamientowwds_23_trausuario3)");
      }
      else
      {
         GXv_int32[28] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] < @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int32[29] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] = @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int32[30] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] > @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int32[31] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV94Tratamientowwds_24_trafecha3) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV94Tratamientowwds_24_trafecha3)");
      }
      else
      {
         GXv_int32[32] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAFECHA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV95Tratamientowwds_25_trafecha_to3) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV95Tratamientowwds_25_trafecha_to3)");
      }
      else
      {
         GXv_int32[33] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_26_trahora3 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV96Tratamientowwds_26_trahora3)");
      }
      else
      {
         GXv_int32[34] = 1;
      }
      if ( AV88Tratamientowwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV89Tratamientowwds_19_dynamicfiltersselector3, "TRAHORA") == 0 ) && ( AV90Tratamientowwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV96Tratamientowwds_26_trahora3 ))) ) )
      {
         AddWhere(sWhereString, "([TraHora] like '%' + @lV96Tratamientowwds_26_trahora3)");
      }
      else
      {
         GXv_int32[35] = 1;
      }
      // Column filters, slots 36 to 43, with an exact selection taking priority over a pattern on
      // the same column.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tratamientowwds_28_tftrareal_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV97Tratamientowwds_27_tftrareal ))) )
      {
         AddWhere(sWhereString, "([TraReal] like @lV97Tratamientowwds_27_tftrareal)");
      }
      else
      {
         GXv_int32[36] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tratamientowwds_28_tftrareal_sel))) )
      {
         AddWhere(sWhereString, "([TraReal] = @AV98Tratamientowwds_28_tftrareal_sel)");
      }
      else
      {
         GXv_int32[37] = 1;
      }
      // The TraHomologado list is added only when the count is above zero and has no mask slot, as
      // in the other builders.
      if ( AV99Tratamientowwds_29_tftrahomologado_sels_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV99Tratamientowwds_29_tftrahomologado_sels, "[TraHomologado] IN (", ")") + ")");
      }
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_31_tftrausuario_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Tratamientowwds_30_tftrausuario ))) )
      {
         AddWhere(sWhereString, "([TraUsuario] like @lV100Tratamientowwds_30_tftrausuario)");
      }
      else
      {
         GXv_int32[38] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Tratamientowwds_31_tftrausuario_sel))) )
      {
         AddWhere(sWhereString, "([TraUsuario] = @AV101Tratamientowwds_31_tftrausuario_sel)");
      }
      else
      {
         GXv_int32[39] = 1;
      }
      if ( ! (DateTime.MinValue==AV102Tratamientowwds_32_tftrafecha) )
      {
         AddWhere(sWhereString, "([TraFecha] >= @AV102Tratamientowwds_32_tftrafecha)");
      }
      else
      {
         GXv_int32[40] = 1;
      }
      if ( ! (DateTime.MinValue==AV103Tratamientowwds_33_tftrafecha_to) )
      {
         AddWhere(sWhereString, "([TraFecha] <= @AV103Tratamientowwds_33_tftrafecha_to)");
      }
      else
      {
         GXv_int32[41] = 1;
      }
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_35_tftrahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Tratamientowwds_34_tftrahora ))) )
      {
         AddWhere(sWhereString, "([TraHora] like @lV104Tratamientowwds_34_tftrahora)");
      }
      else
      {
         GXv_int32[42] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Tratamientowwds_35_tftrahora_sel))) )
      {
         AddWhere(sWhereString, "([TraHora] = @AV105Tratamientowwds_35_tftrahora_sel)");
      }
      else
      {
         GXv_int32[43] = 1;
      }
      // The WHERE text, if any, follows the plain SELECT.
      scmdbuf = scmdbuf + sWhereString;
      // Sorted by TraHora; rows with equal TraHora come back in an order the statement does not
      // fix.
      scmdbuf = scmdbuf + " ORDER BY [TraHora]";
      GXv_Object33[0] = scmdbuf;
      GXv_Object33[1] = GXv_int32;
      return GXv_Object33 ;
   }

   /// <summary>
   /// Copies the current row of the given cursor into buf. Even positions receive column values,
   /// and odd positions receive the null flag of the column read just before. Each entry is a
   /// caller-supplied typed array whose element 0 is written. TraReal, column 5, gets no null flag,
   /// so buf needs nine entries. An entry of the wrong array type throws InvalidCastException.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Reads by column position, so each case must match the SELECT built for the same index.
      // Otherwise values go to the wrong buffers or the typed reads fail.
      switch ( cursor )
      {
            // Cursor 0 reads TraHora (string, 8), TraFecha (date), TraUsuario (string, 30), and
            // TraHomologado and TraReal (varchar). The first four are NULL literals in the
            // distinct query, so their flags come back true and only buf[8] holds data.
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
                  // Ends case 0; without the break, C# would not compile the switch.
                  break;
            // Cursor 1 reads TraUsuario first at length 30, then TraHora at 8, matching
            // conditional_P00AQ3's select. This swaps the contents of buf[0] and buf[4], and of
            // buf[2] and buf[4]'s date position, compared with cases 0 and 2.
            case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  // Ends case 1.
                  break;
            // Cursor 2 has the same layout and buffer positions as cursor 0, but every column
            // carries row data.
            case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  // Ends case 2; any other cursor index leaves buf untouched.
                  break;
      }
   }

   /// <summary>
   /// Adds no binding of its own for these cursors. The cursor index, statement and values go
   /// unchanged to DataStoreHelperBase.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

    /// <summary>
    /// Fills def on the first call only, and later calls skip the whole block. Each cursor gets its
    /// own parameter list, and the three lists match entry for entry.
    /// </summary>
    private void cursorDefinitions( )
    {
       // def is assigned only at the end of the block, after all three lists are built, so it
       // moves straight from null to complete.
       if ( def == null )
       {
          Object[] prmP00AQ2;
          // 44 ParDefs in the exact order of the mask slots in conditional_P00AQ2. Names repeat
          // where several clauses reuse one value, for example @AV76Tratamientowwds_6_trafecha1
          // four times for "<", "=", ">" and ">=", since each clause has its own slot. TraReal
          // values are NVarChar 30, TraHomologado NVarChar 10, TraUsuario VarChar 30, TraHora
          // VarChar 8, and dates Date.
          prmP00AQ2 = new Object[] {
          new ParDef("@lV73Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
          new ParDef("@lV73Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
          new ParDef("@AV74Tratamientowwds_4_trahomologado1",GXType.NVarChar,10,0) ,
          new ParDef("@lV75Tratamientowwds_5_trausuario1",GXType.VarChar,30,0) ,
          new ParDef("@lV75Tratamientowwds_5_trausuario1",GXType.VarChar,30,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV77Tratamientowwds_7_trafecha_to1",GXType.Date,8,0) ,
          new ParDef("@lV78Tratamientowwds_8_trahora1",GXType.VarChar,8,0) ,
          new ParDef("@lV78Tratamientowwds_8_trahora1",GXType.VarChar,8,0) ,
          new ParDef("@lV82Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
          new ParDef("@lV82Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
          new ParDef("@AV83Tratamientowwds_13_trahomologado2",GXType.NVarChar,10,0) ,
          new ParDef("@lV84Tratamientowwds_14_trausuario2",GXType.VarChar,30,0) ,
          new ParDef("@lV84Tratamientowwds_14_trausuario2",GXType.VarChar,30,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV86Tratamientowwds_16_trafecha_to2",GXType.Date,8,0) ,
          new ParDef("@lV87Tratamientowwds_17_trahora2",GXType.VarChar,8,0) ,
          new ParDef("@lV87Tratamientowwds_17_trahora2",GXType.VarChar,8,0) ,
          new ParDef("@lV91Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
          new ParDef("@lV91Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
          new ParDef("@AV92Tratamientowwds_22_trahomologado3",GXType.NVarChar,10,0) ,
          new ParDef("@lV93Tratamientowwds_23_trausuario3",GXType.VarChar,30,0) ,
          new ParDef("@lV93Tratamientowwds_23_trausuario3",GXType.VarChar,30,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV95Tratamientowwds_25_trafecha_to3",GXType.Date,8,0) ,
          new ParDef("@lV96Tratamientowwds_26_trahora3",GXType.VarChar,8,0) ,
          new ParDef("@lV96Tratamientowwds_26_trahora3",GXType.VarChar,8,0) ,
          new ParDef("@lV97Tratamientowwds_27_tftrareal",GXType.NVarChar,30,0) ,
          new ParDef("@AV98Tratamientowwds_28_tftrareal_sel",GXType.NVarChar,30,0) ,
          new ParDef("@lV100Tratamientowwds_30_tftrausuario",GXType.VarChar,30,0) ,
          new ParDef("@AV101Tratamientowwds_31_tftrausuario_sel",GXType.VarChar,30,0) ,
          new ParDef("@AV102Tratamientowwds_32_tftrafecha",GXType.Date,8,0) ,
          new ParDef("@AV103Tratamientowwds_33_tftrafecha_to",GXType.Date,8,0) ,
          new ParDef("@lV104Tratamientowwds_34_tftrahora",GXType.VarChar,8,0) ,
          new ParDef("@AV105Tratamientowwds_35_tftrahora_sel",GXType.VarChar,8,0)
          };
          Object[] prmP00AQ3;
          // The same 44 entries for cursor 1, in the order of conditional_P00AQ3's mask.
          prmP00AQ3 = new Object[] {
          new ParDef("@lV73Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
          new ParDef("@lV73Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
          new ParDef("@AV74Tratamientowwds_4_trahomologado1",GXType.NVarChar,10,0) ,
          new ParDef("@lV75Tratamientowwds_5_trausuario1",GXType.VarChar,30,0) ,
          new ParDef("@lV75Tratamientowwds_5_trausuario1",GXType.VarChar,30,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV77Tratamientowwds_7_trafecha_to1",GXType.Date,8,0) ,
          new ParDef("@lV78Tratamientowwds_8_trahora1",GXType.VarChar,8,0) ,
          new ParDef("@lV78Tratamientowwds_8_trahora1",GXType.VarChar,8,0) ,
          new ParDef("@lV82Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
          new ParDef("@lV82Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
          new ParDef("@AV83Tratamientowwds_13_trahomologado2",GXType.NVarChar,10,0) ,
          new ParDef("@lV84Tratamientowwds_14_trausuario2",GXType.VarChar,30,0) ,
          new ParDef("@lV84Tratamientowwds_14_trausuario2",GXType.VarChar,30,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV86Tratamientowwds_16_trafecha_to2",GXType.Date,8,0) ,
          new ParDef("@lV87Tratamientowwds_17_trahora2",GXType.VarChar,8,0) ,
          new ParDef("@lV87Tratamientowwds_17_trahora2",GXType.VarChar,8,0) ,
          new ParDef("@lV91Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
          new ParDef("@lV91Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
          new ParDef("@AV92Tratamientowwds_22_trahomologado3",GXType.NVarChar,10,0) ,
          new ParDef("@lV93Tratamientowwds_23_trausuario3",GXType.VarChar,30,0) ,
          new ParDef("@lV93Tratamientowwds_23_trausuario3",GXType.VarChar,30,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV95Tratamientowwds_25_trafecha_to3",GXType.Date,8,0) ,
          new ParDef("@lV96Tratamientowwds_26_trahora3",GXType.VarChar,8,0) ,
          new ParDef("@lV96Tratamientowwds_26_trahora3",GXType.VarChar,8,0) ,
          new ParDef("@lV97Tratamientowwds_27_tftrareal",GXType.NVarChar,30,0) ,
          new ParDef("@AV98Tratamientowwds_28_tftrareal_sel",GXType.NVarChar,30,0) ,
          new ParDef("@lV100Tratamientowwds_30_tftrausuario",GXType.VarChar,30,0) ,
          new ParDef("@AV101Tratamientowwds_31_tftrausuario_sel",GXType.VarChar,30,0) ,
          new ParDef("@AV102Tratamientowwds_32_tftrafecha",GXType.Date,8,0) ,
          new ParDef("@AV103Tratamientowwds_33_tftrafecha_to",GXType.Date,8,0) ,
          new ParDef("@lV104Tratamientowwds_34_tftrahora",GXType.VarChar,8,0) ,
          new ParDef("@AV105Tratamientowwds_35_tftrahora_sel",GXType.VarChar,8,0)
          };
          Object[] prmP00AQ4;
          // The same 44 entries for cursor 2, in the order of conditional_P00AQ4's mask.
          prmP00AQ4 = new Object[] {
          new ParDef("@lV73Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
          new ParDef("@lV73Tratamientowwds_3_trareal1",GXType.NVarChar,30,0) ,
          new ParDef("@AV74Tratamientowwds_4_trahomologado1",GXType.NVarChar,10,0) ,
          new ParDef("@lV75Tratamientowwds_5_trausuario1",GXType.VarChar,30,0) ,
          new ParDef("@lV75Tratamientowwds_5_trausuario1",GXType.VarChar,30,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV76Tratamientowwds_6_trafecha1",GXType.Date,8,0) ,
          new ParDef("@AV77Tratamientowwds_7_trafecha_to1",GXType.Date,8,0) ,
          new ParDef("@lV78Tratamientowwds_8_trahora1",GXType.VarChar,8,0) ,
          new ParDef("@lV78Tratamientowwds_8_trahora1",GXType.VarChar,8,0) ,
          new ParDef("@lV82Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
          new ParDef("@lV82Tratamientowwds_12_trareal2",GXType.NVarChar,30,0) ,
          new ParDef("@AV83Tratamientowwds_13_trahomologado2",GXType.NVarChar,10,0) ,
          new ParDef("@lV84Tratamientowwds_14_trausuario2",GXType.VarChar,30,0) ,
          new ParDef("@lV84Tratamientowwds_14_trausuario2",GXType.VarChar,30,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV85Tratamientowwds_15_trafecha2",GXType.Date,8,0) ,
          new ParDef("@AV86Tratamientowwds_16_trafecha_to2",GXType.Date,8,0) ,
          new ParDef("@lV87Tratamientowwds_17_trahora2",GXType.VarChar,8,0) ,
          new ParDef("@lV87Tratamientowwds_17_trahora2",GXType.VarChar,8,0) ,
          new ParDef("@lV91Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
          new ParDef("@lV91Tratamientowwds_21_trareal3",GXType.NVarChar,30,0) ,
          new ParDef("@AV92Tratamientowwds_22_trahomologado3",GXType.NVarChar,10,0) ,
          new ParDef("@lV93Tratamientowwds_23_trausuario3",GXType.VarChar,30,0) ,
          new ParDef("@lV93Tratamientowwds_23_trausuario3",GXType.VarChar,30,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV94Tratamientowwds_24_trafecha3",GXType.Date,8,0) ,
          new ParDef("@AV95Tratamientowwds_25_trafecha_to3",GXType.Date,8,0) ,
          new ParDef("@lV96Tratamientowwds_26_trahora3",GXType.VarChar,8,0) ,
          new ParDef("@lV96Tratamientowwds_26_trahora3",GXType.VarChar,8,0) ,
          new ParDef("@lV97Tratamientowwds_27_tftrareal",GXType.NVarChar,30,0) ,
          new ParDef("@AV98Tratamientowwds_28_tftrareal_sel",GXType.NVarChar,30,0) ,
          new ParDef("@lV100Tratamientowwds_30_tftrausuario",GXType.VarChar,30,0) ,
          new ParDef("@AV101Tratamientowwds_31_tftrausuario_sel",GXType.VarChar,30,0) ,
          new ParDef("@AV102Tratamientowwds_32_tftrafecha",GXType.Date,8,0) ,
          new ParDef("@AV103Tratamientowwds_33_tftrafecha_to",GXType.Date,8,0) ,
          new ParDef("@lV104Tratamientowwds_34_tftrahora",GXType.VarChar,8,0) ,
          new ParDef("@AV105Tratamientowwds_35_tftrahora_sel",GXType.VarChar,8,0)
          };
          // Each position here is the cursor index used by getDynamicStatement, getCursors and
          // getResults. Each definition carries the name scmdbuf instead of SQL; the SQL for each
          // index is what its conditional method returns through getDynamicStatement. The first
          // definition differs from the other two only in its next-to-last boolean argument.
          def= new CursorDef[] {
              new CursorDef("P00AQ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ2,100, GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P00AQ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ3,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00AQ4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ4,100, GxCacheFrequency.OFF,true,false )
          };
       }
    }

 }

}
