/*
 * Builds and reads three SQL Server queries over the [Marcas] table, each filtered by the same set
 * of optional name, code, short-name and state conditions. getDynamicStatement picks one of the
 * three conditional_ builders by cursor index and unpacks a positional constraint array into its
 * arguments. Each builder returns the finished SQL text plus a 12-slot short array marking which
 * parameter slots have no placeholder in that text. cursorDefinitions lazily fills the static def
 * array, whose parameter lists line up slot for slot with those flags; getCursors wraps those
 * definitions, and getResults copies each fetched row into caller buffers using a column layout
 * chosen by cursor index. Indexes 0, 1 and 2 name the same query in all four places, so adding or
 * reordering a cursor means changing every switch and array together.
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
namespace GeneXus.Programs {
/// <summary>
/// Data-access helper whose cursor index is the shared key: index 0 is the distinct-code query,
/// index 1 the name-ordered query, index 2 the short-name-ordered query.
/// </summary>
public class marcaswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so the cursor definitions are built once by cursorDefinitions and then shared by
   /// every instance of this helper; it stays null until the first getCursors call.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// Returns a two-element array: the SQL text, and a short[12] whose slot i is 1 when the
   /// condition using the i-th parameter of prmP00DG2 was not added. The row-value arguments
   /// A1033MarcaEstado, A1021MarcaNombre, A1020MarcaCodigo and A1022MarcaNombreCorto are not read
   /// here; only the AV filter values shape the text.
   /// </summary>
   protected  Object[] conditional_P00DG2( IGxContext context ,
                                           short A1033MarcaEstado ,
                                           GxSimpleCollection<short> AV69Marcaswwds_18_tfmarcaestado_sels ,
                                           string AV52Marcaswwds_1_dynamicfiltersselector1 ,
                                           short AV53Marcaswwds_2_dynamicfiltersoperator1 ,
                                           string AV54Marcaswwds_3_marcanombre1 ,
                                           bool AV55Marcaswwds_4_dynamicfiltersenabled2 ,
                                           string AV56Marcaswwds_5_dynamicfiltersselector2 ,
                                           short AV57Marcaswwds_6_dynamicfiltersoperator2 ,
                                           string AV58Marcaswwds_7_marcanombre2 ,
                                           bool AV59Marcaswwds_8_dynamicfiltersenabled3 ,
                                           string AV60Marcaswwds_9_dynamicfiltersselector3 ,
                                           short AV61Marcaswwds_10_dynamicfiltersoperator3 ,
                                           string AV62Marcaswwds_11_marcanombre3 ,
                                           string AV64Marcaswwds_13_tfmarcacodigo_sel ,
                                           string AV63Marcaswwds_12_tfmarcacodigo ,
                                           string AV66Marcaswwds_15_tfmarcanombre_sel ,
                                           string AV65Marcaswwds_14_tfmarcanombre ,
                                           string AV68Marcaswwds_17_tfmarcanombrecorto_sel ,
                                           string AV67Marcaswwds_16_tfmarcanombrecorto ,
                                           int AV69Marcaswwds_18_tfmarcaestado_sels_Count ,
                                           string A1021MarcaNombre ,
                                           string A1020MarcaCodigo ,
                                           string A1022MarcaNombreCorto )
   {
      // Conditions collect here and are inserted as a block before the inner ORDER BY, so the
      // filter applies inside the derived table.
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      short[] GXv_int11;
      // Slots start at 0 and are only ever set to 1; a slot left at 0 means its placeholder
      // appears in scmdbuf. The order of slots must match the order of the ParDef list in
      // cursorDefinitions.
      GXv_int11 = new short[12];
      Object[] GXv_Object12;
      // Only [MarcaCodigo] carries data; the other columns are NULL placeholders so the row keeps
      // the four-column layout that getResults case 0 reads. TOP(100) PERCENT is what lets SQL
      // Server accept the ORDER BY inside the derived table.
      scmdbuf = "SELECT DISTINCT NULL AS [MarcaEstado], NULL AS [MarcaNombreCorto], [MarcaCodigo], NULL AS [MarcaNombre] FROM ( SELECT TOP(100) PERCENT [MarcaEstado], [MarcaNombreCorto], [MarcaCodigo], [MarcaNombre] FROM [Marcas]";
      // The first dynamic filter has no enabled flag, unlike the second and third. The value is
      // right-trimmed before the emptiness test, so a value of only spaces adds no condition and
      // the slot is marked 1.
      if ( ( StringUtil.StrCmp(AV52Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV53Marcaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Marcaswwds_3_marcanombre1)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV54Marcaswwds_3_marcanombre1)");
      }
      else
      {
         // Slot 0 pairs with the first @lV54 parameter definition; it is marked whenever that
         // placeholder is absent from the text.
         GXv_int11[0] = 1;
      }
      // Operator 1 uses the same placeholder name as operator 0 but in its own slot. Because the
      // operator cannot be both 0 and 1, at most one of slots 0 and 1 stays 0. Any other operator
      // value adds nothing and leaves both marked.
      if ( ( StringUtil.StrCmp(AV52Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV53Marcaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Marcaswwds_3_marcanombre1)) ) )
      {
         // Prepending '%' lets any text come before the bound value in [MarcaNombre].
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV54Marcaswwds_3_marcanombre1)");
      }
      else
      {
         GXv_int11[1] = 1;
      }
      // The second and third dynamic filters apply only when their enabled flag is true, the
      // selector is exactly "MARCANOMBRE", and the trimmed value is non-empty. Any other selector
      // string produces no condition here.
      if ( AV55Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV57Marcaswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Marcaswwds_7_marcanombre2)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV58Marcaswwds_7_marcanombre2)");
      }
      else
      {
         GXv_int11[2] = 1;
      }
      if ( AV55Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV57Marcaswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Marcaswwds_7_marcanombre2)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV58Marcaswwds_7_marcanombre2)");
      }
      else
      {
         GXv_int11[3] = 1;
      }
      if ( AV59Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV61Marcaswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Marcaswwds_11_marcanombre3)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV62Marcaswwds_11_marcanombre3)");
      }
      else
      {
         GXv_int11[4] = 1;
      }
      if ( AV59Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV61Marcaswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Marcaswwds_11_marcanombre3)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV62Marcaswwds_11_marcanombre3)");
      }
      else
      {
         GXv_int11[5] = 1;
      }
      // The code column filter and its selection are exclusive: the like match is used only when
      // no selection is set. Example: tfmarcacodigo "A" and an empty selection adds the like and
      // marks slot 7; a selection "AB" skips the like (slot 6 marked) and adds the equality in the
      // next block. With both empty, both slots are marked.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Marcaswwds_13_tfmarcacodigo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Marcaswwds_12_tfmarcacodigo)) ) )
      {
         AddWhere(sWhereString, "([MarcaCodigo] like @lV63Marcaswwds_12_tfmarcacodigo)");
      }
      else
      {
         GXv_int11[6] = 1;
      }
      // A non-empty selection wins over the free-text value of the same column and is compared
      // with = rather than like.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Marcaswwds_13_tfmarcacodigo_sel)) )
      {
         AddWhere(sWhereString, "([MarcaCodigo] = @AV64Marcaswwds_13_tfmarcacodigo_sel)");
      }
      else
      {
         GXv_int11[7] = 1;
      }
      // Same selection-over-text rule as the code column, applied to [MarcaNombre] with slots 8
      // and 9.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Marcaswwds_15_tfmarcanombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Marcaswwds_14_tfmarcanombre)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV65Marcaswwds_14_tfmarcanombre)");
      }
      else
      {
         GXv_int11[8] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Marcaswwds_15_tfmarcanombre_sel)) )
      {
         AddWhere(sWhereString, "([MarcaNombre] = @AV66Marcaswwds_15_tfmarcanombre_sel)");
      }
      else
      {
         GXv_int11[9] = 1;
      }
      // Same rule again for [MarcaNombreCorto], using slots 10 and 11.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Marcaswwds_17_tfmarcanombrecorto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Marcaswwds_16_tfmarcanombrecorto)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombreCorto] like @lV67Marcaswwds_16_tfmarcanombrecorto)");
      }
      else
      {
         GXv_int11[10] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Marcaswwds_17_tfmarcanombrecorto_sel)) )
      {
         AddWhere(sWhereString, "([MarcaNombreCorto] = @AV68Marcaswwds_17_tfmarcanombrecorto_sel)");
      }
      else
      {
         GXv_int11[11] = 1;
      }
      // The state filter has no slot in the flag array: ValueList writes the values into the SQL
      // text instead of binding a parameter. An empty collection (Count 0) adds no state condition
      // at all.
      if ( AV69Marcaswwds_18_tfmarcaestado_sels_Count > 0 )
      {
         // For a collection holding 1 and 2, the condition becomes an IN list of those two values
         // wrapped in parentheses.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV69Marcaswwds_18_tfmarcaestado_sels, "[MarcaEstado] IN (", ")") + ")");
      }
      // No WHERE keyword appears in the base text, so the clause text produced by AddWhere is
      // appended directly after FROM [Marcas]. When no condition was added, sWhereString is empty
      // and nothing is appended.
      scmdbuf = scmdbuf + sWhereString;
      // The inner ORDER BY is followed by closing the derived table as DistinctT. The outer ORDER
      // BY is the one that sets the final row order of the distinct codes.
      scmdbuf = scmdbuf + " ORDER BY [MarcaCodigo]";
      scmdbuf = scmdbuf + ") DistinctT";
      scmdbuf = scmdbuf + " ORDER BY [MarcaCodigo]";
      // Position 0 is the SQL text and position 1 the flag array; the caller of
      // getDynamicStatement relies on this order.
      GXv_Object12 = new Object[2] ;
      GXv_Object12[0] = scmdbuf;
      GXv_Object12[1] = GXv_int11;
      return GXv_Object12 ;
   }

   /// <summary>
   /// Same filter logic and flag slots as conditional_P00DG2, but it returns full rows ordered by
   /// name for cursor 1. The flag array pairs with prmP00DG3.
   /// </summary>
   protected  Object[] conditional_P00DG3( IGxContext context ,
                                           short A1033MarcaEstado ,
                                           GxSimpleCollection<short> AV69Marcaswwds_18_tfmarcaestado_sels ,
                                           string AV52Marcaswwds_1_dynamicfiltersselector1 ,
                                           short AV53Marcaswwds_2_dynamicfiltersoperator1 ,
                                           string AV54Marcaswwds_3_marcanombre1 ,
                                           bool AV55Marcaswwds_4_dynamicfiltersenabled2 ,
                                           string AV56Marcaswwds_5_dynamicfiltersselector2 ,
                                           short AV57Marcaswwds_6_dynamicfiltersoperator2 ,
                                           string AV58Marcaswwds_7_marcanombre2 ,
                                           bool AV59Marcaswwds_8_dynamicfiltersenabled3 ,
                                           string AV60Marcaswwds_9_dynamicfiltersselector3 ,
                                           short AV61Marcaswwds_10_dynamicfiltersoperator3 ,
                                           string AV62Marcaswwds_11_marcanombre3 ,
                                           string AV64Marcaswwds_13_tfmarcacodigo_sel ,
                                           string AV63Marcaswwds_12_tfmarcacodigo ,
                                           string AV66Marcaswwds_15_tfmarcanombre_sel ,
                                           string AV65Marcaswwds_14_tfmarcanombre ,
                                           string AV68Marcaswwds_17_tfmarcanombrecorto_sel ,
                                           string AV67Marcaswwds_16_tfmarcanombrecorto ,
                                           int AV69Marcaswwds_18_tfmarcaestado_sels_Count ,
                                           string A1021MarcaNombre ,
                                           string A1020MarcaCodigo ,
                                           string A1022MarcaNombreCorto )
   {
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      short[] GXv_int13;
      GXv_int13 = new short[12];
      Object[] GXv_Object14;
      // Column order here fixes the getResults case 1 layout: name, state, short name, code.
      scmdbuf = "SELECT [MarcaNombre], [MarcaEstado], [MarcaNombreCorto], [MarcaCodigo] FROM [Marcas]";
      // Worked case: selector1 "MARCANOMBRE", operator1 1, value "ABC", all other filters empty
      // and an empty state collection. Only slot 1 stays 0, slots 0 and 2 to 11 become 1, and the
      // text gets the '%' + @lV54 condition before ORDER BY [MarcaNombre].
      if ( ( StringUtil.StrCmp(AV52Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV53Marcaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Marcaswwds_3_marcanombre1)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV54Marcaswwds_3_marcanombre1)");
      }
      else
      {
         GXv_int13[0] = 1;
      }
      if ( ( StringUtil.StrCmp(AV52Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV53Marcaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Marcaswwds_3_marcanombre1)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV54Marcaswwds_3_marcanombre1)");
      }
      else
      {
         GXv_int13[1] = 1;
      }
      if ( AV55Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV57Marcaswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Marcaswwds_7_marcanombre2)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV58Marcaswwds_7_marcanombre2)");
      }
      else
      {
         GXv_int13[2] = 1;
      }
      if ( AV55Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV57Marcaswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Marcaswwds_7_marcanombre2)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV58Marcaswwds_7_marcanombre2)");
      }
      else
      {
         GXv_int13[3] = 1;
      }
      if ( AV59Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV61Marcaswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Marcaswwds_11_marcanombre3)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV62Marcaswwds_11_marcanombre3)");
      }
      else
      {
         GXv_int13[4] = 1;
      }
      if ( AV59Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV61Marcaswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Marcaswwds_11_marcanombre3)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV62Marcaswwds_11_marcanombre3)");
      }
      else
      {
         GXv_int13[5] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Marcaswwds_13_tfmarcacodigo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Marcaswwds_12_tfmarcacodigo)) ) )
      {
         AddWhere(sWhereString, "([MarcaCodigo] like @lV63Marcaswwds_12_tfmarcacodigo)");
      }
      else
      {
         GXv_int13[6] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Marcaswwds_13_tfmarcacodigo_sel)) )
      {
         AddWhere(sWhereString, "([MarcaCodigo] = @AV64Marcaswwds_13_tfmarcacodigo_sel)");
      }
      else
      {
         GXv_int13[7] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Marcaswwds_15_tfmarcanombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Marcaswwds_14_tfmarcanombre)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV65Marcaswwds_14_tfmarcanombre)");
      }
      else
      {
         GXv_int13[8] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Marcaswwds_15_tfmarcanombre_sel)) )
      {
         AddWhere(sWhereString, "([MarcaNombre] = @AV66Marcaswwds_15_tfmarcanombre_sel)");
      }
      else
      {
         GXv_int13[9] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Marcaswwds_17_tfmarcanombrecorto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Marcaswwds_16_tfmarcanombrecorto)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombreCorto] like @lV67Marcaswwds_16_tfmarcanombrecorto)");
      }
      else
      {
         GXv_int13[10] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Marcaswwds_17_tfmarcanombrecorto_sel)) )
      {
         AddWhere(sWhereString, "([MarcaNombreCorto] = @AV68Marcaswwds_17_tfmarcanombrecorto_sel)");
      }
      else
      {
         GXv_int13[11] = 1;
      }
      // No slot is involved for the state list, as in the other builders.
      if ( AV69Marcaswwds_18_tfmarcaestado_sels_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV69Marcaswwds_18_tfmarcaestado_sels, "[MarcaEstado] IN (", ")") + ")");
      }
      scmdbuf = scmdbuf + sWhereString;
      // No derived table here, so the ORDER BY is appended straight after the conditions.
      scmdbuf = scmdbuf + " ORDER BY [MarcaNombre]";
      GXv_Object14 = new Object[2] ;
      GXv_Object14[0] = scmdbuf;
      GXv_Object14[1] = GXv_int13;
      return GXv_Object14 ;
   }

   /// <summary>
   /// Same filters and slots as the other two builders; returns full rows ordered by short name for
   /// cursor 2, paired with prmP00DG4.
   /// </summary>
   protected  Object[] conditional_P00DG4( IGxContext context ,
                                           short A1033MarcaEstado ,
                                           GxSimpleCollection<short> AV69Marcaswwds_18_tfmarcaestado_sels ,
                                           string AV52Marcaswwds_1_dynamicfiltersselector1 ,
                                           short AV53Marcaswwds_2_dynamicfiltersoperator1 ,
                                           string AV54Marcaswwds_3_marcanombre1 ,
                                           bool AV55Marcaswwds_4_dynamicfiltersenabled2 ,
                                           string AV56Marcaswwds_5_dynamicfiltersselector2 ,
                                           short AV57Marcaswwds_6_dynamicfiltersoperator2 ,
                                           string AV58Marcaswwds_7_marcanombre2 ,
                                           bool AV59Marcaswwds_8_dynamicfiltersenabled3 ,
                                           string AV60Marcaswwds_9_dynamicfiltersselector3 ,
                                           short AV61Marcaswwds_10_dynamicfiltersoperator3 ,
                                           string AV62Marcaswwds_11_marcanombre3 ,
                                           string AV64Marcaswwds_13_tfmarcacodigo_sel ,
                                           string AV63Marcaswwds_12_tfmarcacodigo ,
                                           string AV66Marcaswwds_15_tfmarcanombre_sel ,
                                           string AV65Marcaswwds_14_tfmarcanombre ,
                                           string AV68Marcaswwds_17_tfmarcanombrecorto_sel ,
                                           string AV67Marcaswwds_16_tfmarcanombrecorto ,
                                           int AV69Marcaswwds_18_tfmarcaestado_sels_Count ,
                                           string A1021MarcaNombre ,
                                           string A1020MarcaCodigo ,
                                           string A1022MarcaNombreCorto )
   {
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      short[] GXv_int15;
      GXv_int15 = new short[12];
      Object[] GXv_Object16;
      // Column order fixes the getResults case 2 layout: short name, state, code, name.
      scmdbuf = "SELECT [MarcaNombreCorto], [MarcaEstado], [MarcaCodigo], [MarcaNombre] FROM [Marcas]";
      if ( ( StringUtil.StrCmp(AV52Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV53Marcaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Marcaswwds_3_marcanombre1)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV54Marcaswwds_3_marcanombre1)");
      }
      else
      {
         GXv_int15[0] = 1;
      }
      if ( ( StringUtil.StrCmp(AV52Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV53Marcaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Marcaswwds_3_marcanombre1)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV54Marcaswwds_3_marcanombre1)");
      }
      else
      {
         GXv_int15[1] = 1;
      }
      if ( AV55Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV57Marcaswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Marcaswwds_7_marcanombre2)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV58Marcaswwds_7_marcanombre2)");
      }
      else
      {
         GXv_int15[2] = 1;
      }
      if ( AV55Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV57Marcaswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Marcaswwds_7_marcanombre2)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV58Marcaswwds_7_marcanombre2)");
      }
      else
      {
         GXv_int15[3] = 1;
      }
      if ( AV59Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV61Marcaswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Marcaswwds_11_marcanombre3)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV62Marcaswwds_11_marcanombre3)");
      }
      else
      {
         GXv_int15[4] = 1;
      }
      if ( AV59Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV61Marcaswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Marcaswwds_11_marcanombre3)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV62Marcaswwds_11_marcanombre3)");
      }
      else
      {
         GXv_int15[5] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Marcaswwds_13_tfmarcacodigo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Marcaswwds_12_tfmarcacodigo)) ) )
      {
         AddWhere(sWhereString, "([MarcaCodigo] like @lV63Marcaswwds_12_tfmarcacodigo)");
      }
      else
      {
         GXv_int15[6] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Marcaswwds_13_tfmarcacodigo_sel)) )
      {
         AddWhere(sWhereString, "([MarcaCodigo] = @AV64Marcaswwds_13_tfmarcacodigo_sel)");
      }
      else
      {
         GXv_int15[7] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Marcaswwds_15_tfmarcanombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65Marcaswwds_14_tfmarcanombre)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombre] like @lV65Marcaswwds_14_tfmarcanombre)");
      }
      else
      {
         GXv_int15[8] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Marcaswwds_15_tfmarcanombre_sel)) )
      {
         AddWhere(sWhereString, "([MarcaNombre] = @AV66Marcaswwds_15_tfmarcanombre_sel)");
      }
      else
      {
         GXv_int15[9] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Marcaswwds_17_tfmarcanombrecorto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Marcaswwds_16_tfmarcanombrecorto)) ) )
      {
         AddWhere(sWhereString, "([MarcaNombreCorto] like @lV67Marcaswwds_16_tfmarcanombrecorto)");
      }
      else
      {
         GXv_int15[10] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Marcaswwds_17_tfmarcanombrecorto_sel)) )
      {
         AddWhere(sWhereString, "([MarcaNombreCorto] = @AV68Marcaswwds_17_tfmarcanombrecorto_sel)");
      }
      else
      {
         GXv_int15[11] = 1;
      }
      if ( AV69Marcaswwds_18_tfmarcaestado_sels_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV69Marcaswwds_18_tfmarcaestado_sels, "[MarcaEstado] IN (", ")") + ")");
      }
      scmdbuf = scmdbuf + sWhereString;
      // Ordering by [MarcaNombreCorto] is the only structural difference from the cursor 1 text
      // apart from the column order.
      scmdbuf = scmdbuf + " ORDER BY [MarcaNombreCorto]";
      GXv_Object16 = new Object[2] ;
      GXv_Object16[0] = scmdbuf;
      GXv_Object16[1] = GXv_int15;
      return GXv_Object16 ;
   }

   /// <summary>
   /// dynConstraints must hold 23 values in the exact order and boxed types of the builder
   /// parameters; index 19 must be a boxed int and indexes 0, 3, 7 and 11 boxed shorts. A
   /// mismatched box type raises InvalidCastException on unboxing, and a shorter array raises
   /// IndexOutOfRangeException.
   /// </summary>
   public override Object [] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  // Cursor 0 goes to the distinct-code query; context is passed through but not
                  // used by the builder.
                  return conditional_P00DG2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] );
            case 1 :
                  return conditional_P00DG3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] );
            case 2 :
                  return conditional_P00DG4(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] );
      }
      // Cursor numbers outside 0 to 2 fall through to the base helper.
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   /// <summary>
   /// The three cursors are returned in index order 0, 1 and 2, matching the cases in
   /// getDynamicStatement and getResults.
   /// </summary>
   public  ICursor[] getCursors( )
   {
      // Must run before def is indexed, since def stays null until the first call.
      cursorDefinitions();
      Cursor[] cursors = new Cursor[3];
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new ForEachCursor(def[1]);
      cursors[2] = new ForEachCursor(def[2]);
      return cursors;
   }

   /// <summary>
   /// Builds def only on the first call; later calls find it non-null and do nothing.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00DG2 ;
         // Twelve definitions in slot order 0 to 11, matching the flag array from
         // conditional_P00DG2. Each name appears twice for the dynamic filters because the
         // operator 0 and operator 1 conditions reuse the same placeholder. Sizes follow the
         // columns: 40 for names, 2 fixed characters for the code, 15 for the short name.
         prmP00DG2 = new Object[] {
         new ParDef("@lV54Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
         new ParDef("@lV54Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
         new ParDef("@lV58Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
         new ParDef("@lV58Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
         new ParDef("@lV62Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
         new ParDef("@lV62Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
         new ParDef("@lV63Marcaswwds_12_tfmarcacodigo",GXType.NChar,2,0) ,
         new ParDef("@AV64Marcaswwds_13_tfmarcacodigo_sel",GXType.NChar,2,0) ,
         new ParDef("@lV65Marcaswwds_14_tfmarcanombre",GXType.NVarChar,40,0) ,
         new ParDef("@AV66Marcaswwds_15_tfmarcanombre_sel",GXType.NVarChar,40,0) ,
         new ParDef("@lV67Marcaswwds_16_tfmarcanombrecorto",GXType.NVarChar,15,0) ,
         new ParDef("@AV68Marcaswwds_17_tfmarcanombrecorto_sel",GXType.NVarChar,15,0)
         } ;
         // Identical list and order for cursor 1, paired with the flags from conditional_P00DG3.
         Object[] prmP00DG3 ;
         prmP00DG3 = new Object[] {
         new ParDef("@lV54Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
         new ParDef("@lV54Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
         new ParDef("@lV58Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
         new ParDef("@lV58Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
         new ParDef("@lV62Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
         new ParDef("@lV62Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
         new ParDef("@lV63Marcaswwds_12_tfmarcacodigo",GXType.NChar,2,0) ,
         new ParDef("@AV64Marcaswwds_13_tfmarcacodigo_sel",GXType.NChar,2,0) ,
         new ParDef("@lV65Marcaswwds_14_tfmarcanombre",GXType.NVarChar,40,0) ,
         new ParDef("@AV66Marcaswwds_15_tfmarcanombre_sel",GXType.NVarChar,40,0) ,
         new ParDef("@lV67Marcaswwds_16_tfmarcanombrecorto",GXType.NVarChar,15,0) ,
         new ParDef("@AV68Marcaswwds_17_tfmarcanombrecorto_sel",GXType.NVarChar,15,0)
         } ;
         // Identical list and order for cursor 2, paired with the flags from conditional_P00DG4.
         Object[] prmP00DG4 ;
         prmP00DG4 = new Object[] {
         new ParDef("@lV54Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
         new ParDef("@lV54Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
         new ParDef("@lV58Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
         new ParDef("@lV58Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
         new ParDef("@lV62Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
         new ParDef("@lV62Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
         new ParDef("@lV63Marcaswwds_12_tfmarcacodigo",GXType.NChar,2,0) ,
         new ParDef("@AV64Marcaswwds_13_tfmarcacodigo_sel",GXType.NChar,2,0) ,
         new ParDef("@lV65Marcaswwds_14_tfmarcanombre",GXType.NVarChar,40,0) ,
         new ParDef("@AV66Marcaswwds_15_tfmarcanombre_sel",GXType.NVarChar,40,0) ,
         new ParDef("@lV67Marcaswwds_16_tfmarcanombrecorto",GXType.NVarChar,15,0) ,
         new ParDef("@AV68Marcaswwds_17_tfmarcanombrecorto_sel",GXType.NVarChar,15,0)
         } ;
         // Array position must match the cursor index used in getDynamicStatement, getCursors and
         // getResults. Each entry gets its own parameter list.
         def= new CursorDef[] {
             new CursorDef("P00DG2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DG2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00DG3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DG3,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DG4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DG4,100, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   /// <summary>
   /// buf holds one single-element array per output slot, and each value is written at index 0. The
   /// element types must match this layout exactly or the cast throws InvalidCastException. Columns
   /// are read by 1-based position in the SELECT list.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Layout of P00DG2: state, short name, code, name. Three of these columns are selected
            // as NULL, so their wasNull flags come back true and only the code carries a value.
            // The code is read as a fixed two-character string and has no null flag.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getString(3, 2);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               return;
            // Layout of P00DG3: name, state, short name, code. The code is again the only column
            // without a wasNull entry, so buf has seven slots.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getVarchar(3);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((string[]) buf[6])[0] = rslt.getString(4, 2);
               return;
            // Layout of P00DG4: short name, state, code, name. It differs from case 1 in both
            // column order and in which slot holds the fixed-length code.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getString(3, 2);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               // Unknown cursor numbers match no case and leave buf untouched.
               return;
      }
   }

}

}
