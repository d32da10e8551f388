/*
 * Builds the SQL Server statements behind a filterable, sortable and paged list of rows from the
 * [Marcas] table, and copies fetched values back into caller buffers. There are two cursors.
 * Cursor 0 selects four columns with filters, an ORDER BY and an OFFSET/FETCH page, and cursor 1
 * counts the rows that match the same filters. getCursors fills the shared static def array before
 * wrapping its entries, getDynamicStatement supplies each cursor's SQL text and unused-parameter
 * flags, and getResults reads a fetched row. The positions in each flag array, each ParDef array
 * and each set of SQL placeholders must stay aligned, so a filter added to one builder has to be
 * added to the other builder and to cursorDefinitions in the same order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
#pragma warning disable 1591
#pragma warning disable 612
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IDataStoreHelper on top of DataStoreHelperBase. It overrides the dynamic statement
   /// dispatch and supplies the cursor list, the row readers and parameter binding.
   /// </summary>
   public class marcasww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Holds the cursor definitions shared by every instance of the class. It stays null until
      /// cursorDefinitions first runs; after that, index 0 is the paged select and index 1 is the
      /// count.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Builds the paged select for cursor 0 and returns a two-element array: the SQL text and a
      /// 15-entry short array parallel to prmH008S2. An entry is set to 1 whenever the predicate
      /// that would use the parameter at that position is left out. So each of the first twelve
      /// entries is 0 only when its predicate is in the SQL, and entries 12 to 14, the paging
      /// parameters, stay 0 because the OFFSET/FETCH clause is always emitted.
      /// </summary>
      protected object[] conditional_H008S2( IGxContext context ,
                                             short A1033MarcaEstado ,
                                             GxSimpleCollection<short> AV85Marcaswwds_18_tfmarcaestado_sels ,
                                             string AV68Marcaswwds_1_dynamicfiltersselector1 ,
                                             short AV69Marcaswwds_2_dynamicfiltersoperator1 ,
                                             string AV70Marcaswwds_3_marcanombre1 ,
                                             bool AV71Marcaswwds_4_dynamicfiltersenabled2 ,
                                             string AV72Marcaswwds_5_dynamicfiltersselector2 ,
                                             short AV73Marcaswwds_6_dynamicfiltersoperator2 ,
                                             string AV74Marcaswwds_7_marcanombre2 ,
                                             bool AV75Marcaswwds_8_dynamicfiltersenabled3 ,
                                             string AV76Marcaswwds_9_dynamicfiltersselector3 ,
                                             short AV77Marcaswwds_10_dynamicfiltersoperator3 ,
                                             string AV78Marcaswwds_11_marcanombre3 ,
                                             string AV80Marcaswwds_13_tfmarcacodigo_sel ,
                                             string AV79Marcaswwds_12_tfmarcacodigo ,
                                             string AV82Marcaswwds_15_tfmarcanombre_sel ,
                                             string AV81Marcaswwds_14_tfmarcanombre ,
                                             string AV84Marcaswwds_17_tfmarcanombrecorto_sel ,
                                             string AV83Marcaswwds_16_tfmarcanombrecorto ,
                                             int AV85Marcaswwds_18_tfmarcaestado_sels_Count ,
                                             string A1021MarcaNombre ,
                                             string A1020MarcaCodigo ,
                                             string A1022MarcaNombreCorto ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Predicates accumulate here through AddWhere, and the result is placed directly after
         // the FROM clause. An empty builder therefore yields an unfiltered query.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sSelectString;
         string sDynamicFromFilter;
         short[] GXv_int21 ;
         object[] GXv_Object22 ;
         string sOrderString;
         // Sized to match the fifteen ParDef entries of prmH008S2. New short entries start at 0,
         // meaning the parameter is used, and only the else branches below flip them to 1.
         GXv_int21 = new short [15] ;
         GXv_Object22 = new Object [2] ;
         // The column order here fixes the ordinals read in getResults: 1 MarcaEstado, 2
         // MarcaNombreCorto, 3 MarcaNombre, 4 MarcaCodigo.
         sSelectString = " [MarcaEstado], [MarcaNombreCorto], [MarcaNombre], [MarcaCodigo]";
         sDynamicFromFilter = " FROM [Marcas]";
         sOrderString = "";
         // The first dynamic filter row has no enabled flag. It applies whenever its selector is
         // MARCANOMBRE, its operator is 0 and its value is not blank after RTrim, so a value of
         // only spaces adds no predicate. Operator 0 uses the parameter as the whole LIKE pattern.
         if ( ( StringUtil.StrCmp(AV68Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV69Marcaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Marcaswwds_3_marcanombre1))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV70Marcaswwds_3_marcanombre1)");
         }
         else
         {
            // Setting the flag marks parameter 0 of prmH008S2 as absent from this statement. Every
            // else branch below does the same for its own index.
            GXv_int21[0] = 1;
         }
         // Operator 1 on the same row puts '%' in front of the pattern inside SQL, so any leading
         // text is allowed before it. Operators 0 and 1 exclude each other, so at most one of
         // flags 0 and 1 stays 0; with any other operator, or another selector, both become 1.
         if ( ( StringUtil.StrCmp(AV68Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV69Marcaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Marcaswwds_3_marcanombre1))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV70Marcaswwds_3_marcanombre1)");
         }
         else
         {
            GXv_int21[1] = 1;
         }
         // Rows two and three also require their enabled flag. When that flag is false, both of
         // the row's flags are set even if a value was typed.
         if ( AV71Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV73Marcaswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Marcaswwds_7_marcanombre2))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV74Marcaswwds_7_marcanombre2)");
         }
         else
         {
            GXv_int21[2] = 1;
         }
         if ( AV71Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV73Marcaswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Marcaswwds_7_marcanombre2))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV74Marcaswwds_7_marcanombre2)");
         }
         else
         {
            GXv_int21[3] = 1;
         }
         // The third row repeats the same two operator cases, using flags 4 and 5.
         if ( AV75Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV77Marcaswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Marcaswwds_11_marcanombre3))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV78Marcaswwds_11_marcanombre3)");
         }
         else
         {
            GXv_int21[4] = 1;
         }
         if ( AV75Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV77Marcaswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Marcaswwds_11_marcanombre3))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV78Marcaswwds_11_marcanombre3)");
         }
         else
         {
            GXv_int21[5] = 1;
         }
         // Each column filter pairs a pattern with an exact selection. The LIKE on MarcaCodigo is
         // added only when the selection is blank, and the selection wins otherwise. Example:
         // pattern A with an empty selection gives a LIKE and clears nothing; selection AB gives
         // the equality below, and flag 6 is set even though a pattern was also typed.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcaswwds_13_tfmarcacodigo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Marcaswwds_12_tfmarcacodigo))) )
         {
            AddWhere(sWhereString, "([MarcaCodigo] like @lV79Marcaswwds_12_tfmarcacodigo)");
         }
         else
         {
            GXv_int21[6] = 1;
         }
         // Equality on the selected code. Its parameter is declared in cursorDefinitions as a
         // two-character NChar, the same width getResults uses when reading MarcaCodigo.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcaswwds_13_tfmarcacodigo_sel))) )
         {
            AddWhere(sWhereString, "([MarcaCodigo] = @AV80Marcaswwds_13_tfmarcacodigo_sel)");
         }
         else
         {
            GXv_int21[7] = 1;
         }
         // The same pattern-or-selection rule applies to MarcaNombre, using flags 8 and 9. These
         // predicates are added on top of any MarcaNombre predicates coming from the three dynamic
         // rows.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcaswwds_15_tfmarcanombre_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcaswwds_14_tfmarcanombre))) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV81Marcaswwds_14_tfmarcanombre)");
         }
         else
         {
            GXv_int21[8] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcaswwds_15_tfmarcanombre_sel))) )
         {
            AddWhere(sWhereString, "([MarcaNombre] = @AV82Marcaswwds_15_tfmarcanombre_sel)");
         }
         else
         {
            GXv_int21[9] = 1;
         }
         // The same rule applies to MarcaNombreCorto, using flags 10 and 11. Its parameters are
         // declared with length 15, against 40 for the name columns.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV84Marcaswwds_17_tfmarcanombrecorto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Marcaswwds_16_tfmarcanombrecorto))) )
         {
            AddWhere(sWhereString, "([MarcaNombreCorto] like @lV83Marcaswwds_16_tfmarcanombrecorto)");
         }
         else
         {
            GXv_int21[10] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Marcaswwds_17_tfmarcanombrecorto_sel))) )
         {
            AddWhere(sWhereString, "([MarcaNombreCorto] = @AV84Marcaswwds_17_tfmarcanombrecorto_sel)");
         }
         else
         {
            GXv_int21[11] = 1;
         }
         // The state selection is inlined as a literal IN list built by ValueList instead of being
         // bound as a parameter. That is why it has no entry in the flag array or in prmH008S2.
         // When the count is 0, no state restriction is added.
         if ( AV85Marcaswwds_18_tfmarcaestado_sels_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV85Marcaswwds_18_tfmarcaestado_sels, "[MarcaEstado] IN (", ")") + ")");
         }
         // Ordering codes: 1 MarcaNombre, 2 MarcaCodigo, 3 MarcaNombreCorto, 4 MarcaEstado. Each
         // one is descending when AV15OrderedDsc is true.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaNombre]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaNombre] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaCodigo]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaCodigo] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaNombreCorto]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaNombreCorto] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaEstado]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaEstado] DESC";
         }
         else
         {
            // Any other AV14OrderedBy, for example 0, falls back to ascending MarcaCodigo and
            // ignores the descending flag.
            sOrderString += " ORDER BY [MarcaCodigo]";
         }
         // SQL Server accepts OFFSET/FETCH only after an ORDER BY, which the chain above always
         // supplies. The query skips @GXPagingFrom2 rows and then returns @GXPagingTo2 rows when
         // that value is positive, otherwise up to 1e9. Example: from 20 and to 10 return rows 21
         // to 30, while to 0 returns every row after the first 20. @GXPagingTo2 appears twice in
         // the text, which is why prmH008S2 declares it twice.
         GXv_Object22[0] = "SELECT " + sSelectString + sDynamicFromFilter + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object22[1] = GXv_int21;
         return GXv_Object22 ;
      }

      /// <summary>
      /// Builds the count for cursor 1 with the same parameter list and the same filter predicates
      /// as conditional_H008S2. As a result, the total agrees with the rows the paged select can
      /// return across all pages.
      /// </summary>
      protected object[] conditional_H008S3( IGxContext context ,
                                             short A1033MarcaEstado ,
                                             GxSimpleCollection<short> AV85Marcaswwds_18_tfmarcaestado_sels ,
                                             string AV68Marcaswwds_1_dynamicfiltersselector1 ,
                                             short AV69Marcaswwds_2_dynamicfiltersoperator1 ,
                                             string AV70Marcaswwds_3_marcanombre1 ,
                                             bool AV71Marcaswwds_4_dynamicfiltersenabled2 ,
                                             string AV72Marcaswwds_5_dynamicfiltersselector2 ,
                                             short AV73Marcaswwds_6_dynamicfiltersoperator2 ,
                                             string AV74Marcaswwds_7_marcanombre2 ,
                                             bool AV75Marcaswwds_8_dynamicfiltersenabled3 ,
                                             string AV76Marcaswwds_9_dynamicfiltersselector3 ,
                                             short AV77Marcaswwds_10_dynamicfiltersoperator3 ,
                                             string AV78Marcaswwds_11_marcanombre3 ,
                                             string AV80Marcaswwds_13_tfmarcacodigo_sel ,
                                             string AV79Marcaswwds_12_tfmarcacodigo ,
                                             string AV82Marcaswwds_15_tfmarcanombre_sel ,
                                             string AV81Marcaswwds_14_tfmarcanombre ,
                                             string AV84Marcaswwds_17_tfmarcanombrecorto_sel ,
                                             string AV83Marcaswwds_16_tfmarcanombrecorto ,
                                             int AV85Marcaswwds_18_tfmarcaestado_sels_Count ,
                                             string A1021MarcaNombre ,
                                             string A1020MarcaCodigo ,
                                             string A1022MarcaNombreCorto ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int23 ;
         object[] GXv_Object24 ;
         string sOrderString;
         // Twelve entries, one per parameter of prmH008S3, which has no paging parameters. The
         // filter blocks below copy those in conditional_H008S2 and must be edited together with
         // them.
         GXv_int23 = new short [12] ;
         GXv_Object24 = new Object [2] ;
         if ( ( StringUtil.StrCmp(AV68Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV69Marcaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Marcaswwds_3_marcanombre1))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV70Marcaswwds_3_marcanombre1)");
         }
         else
         {
            GXv_int23[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV68Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV69Marcaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Marcaswwds_3_marcanombre1))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV70Marcaswwds_3_marcanombre1)");
         }
         else
         {
            GXv_int23[1] = 1;
         }
         if ( AV71Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV73Marcaswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Marcaswwds_7_marcanombre2))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV74Marcaswwds_7_marcanombre2)");
         }
         else
         {
            GXv_int23[2] = 1;
         }
         if ( AV71Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV73Marcaswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Marcaswwds_7_marcanombre2))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV74Marcaswwds_7_marcanombre2)");
         }
         else
         {
            GXv_int23[3] = 1;
         }
         if ( AV75Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV77Marcaswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Marcaswwds_11_marcanombre3))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV78Marcaswwds_11_marcanombre3)");
         }
         else
         {
            GXv_int23[4] = 1;
         }
         if ( AV75Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV77Marcaswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Marcaswwds_11_marcanombre3))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV78Marcaswwds_11_marcanombre3)");
         }
         else
         {
            GXv_int23[5] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcaswwds_13_tfmarcacodigo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Marcaswwds_12_tfmarcacodigo))) )
         {
            AddWhere(sWhereString, "([MarcaCodigo] like @lV79Marcaswwds_12_tfmarcacodigo)");
         }
         else
         {
            GXv_int23[6] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcaswwds_13_tfmarcacodigo_sel))) )
         {
            AddWhere(sWhereString, "([MarcaCodigo] = @AV80Marcaswwds_13_tfmarcacodigo_sel)");
         }
         else
         {
            GXv_int23[7] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcaswwds_15_tfmarcanombre_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcaswwds_14_tfmarcanombre))) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV81Marcaswwds_14_tfmarcanombre)");
         }
         else
         {
            GXv_int23[8] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcaswwds_15_tfmarcanombre_sel))) )
         {
            AddWhere(sWhereString, "([MarcaNombre] = @AV82Marcaswwds_15_tfmarcanombre_sel)");
         }
         else
         {
            GXv_int23[9] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV84Marcaswwds_17_tfmarcanombrecorto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Marcaswwds_16_tfmarcanombrecorto))) )
         {
            AddWhere(sWhereString, "([MarcaNombreCorto] like @lV83Marcaswwds_16_tfmarcanombrecorto)");
         }
         else
         {
            GXv_int23[10] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Marcaswwds_17_tfmarcanombrecorto_sel))) )
         {
            AddWhere(sWhereString, "([MarcaNombreCorto] = @AV84Marcaswwds_17_tfmarcanombrecorto_sel)");
         }
         else
         {
            GXv_int23[11] = 1;
         }
         if ( AV85Marcaswwds_18_tfmarcaestado_sels_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV85Marcaswwds_18_tfmarcaestado_sels, "[MarcaEstado] IN (", ")") + ")");
         }
         // The count needs no column list and no paging, only the table and the WHERE text built
         // above.
         scmdbuf = "SELECT COUNT(*) FROM [Marcas]" + sWhereString;
         // Every ordering branch yields an empty string, so the count never gets an ORDER BY,
         // whatever AV14OrderedBy and AV15OrderedDsc hold.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString = "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString = "";
         }
         else
         {
            sOrderString = "";
         }
         scmdbuf = scmdbuf + sOrderString;
         GXv_Object24[0] = scmdbuf;
         GXv_Object24[1] = GXv_int23;
         return GXv_Object24 ;
      }

      /// <summary>
      /// Dispatches by cursor index: 0 to the paged select, 1 to the count, and any other index to
      /// the base class. dynConstraints must hold 25 values in the exact order and types of the
      /// builders' parameters after context, because each value is cast by position. For example,
      /// index 19 must be a boxed int holding the state selection count, and a value of the wrong
      /// type throws InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H008S2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
               case 1 :
                     return conditional_H008S3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first so that def is populated, then wraps each definition in a
      /// ForEachCursor. The array order gives the cursor numbers used by getDynamicStatement and
      /// getResults.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
       // The array is built only while def is null. Later calls, from any instance, reuse the same
       // static definitions.
       if ( def == null )
       {
         Object[] prmH008S2;
          // Parameter order matches the flag indexes in conditional_H008S2: six dynamic-row
          // entries, then two entries each for code, name and short name, then paging. Names that
          // appear twice, such as lV70, stand for the two operator variants of one row, only one
          // of which can reach the SQL.
          prmH008S2 = new Object[] {
          new ParDef("@lV70Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
          new ParDef("@lV70Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
          new ParDef("@lV74Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
          new ParDef("@lV74Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
          new ParDef("@lV78Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
          new ParDef("@lV78Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
          new ParDef("@lV79Marcaswwds_12_tfmarcacodigo",GXType.NChar,2,0) ,
          new ParDef("@AV80Marcaswwds_13_tfmarcacodigo_sel",GXType.NChar,2,0) ,
          new ParDef("@lV81Marcaswwds_14_tfmarcanombre",GXType.NVarChar,40,0) ,
          new ParDef("@AV82Marcaswwds_15_tfmarcanombre_sel",GXType.NVarChar,40,0) ,
          new ParDef("@lV83Marcaswwds_16_tfmarcanombrecorto",GXType.NVarChar,15,0) ,
          new ParDef("@AV84Marcaswwds_17_tfmarcanombrecorto_sel",GXType.NVarChar,15,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          } ;
          Object[] prmH008S3;
          // Holds the same twelve filter parameters as prmH008S2, without the paging entries,
          // matching the twelve flags in conditional_H008S3.
          prmH008S3 = new Object[] {
          new ParDef("@lV70Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
          new ParDef("@lV70Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
          new ParDef("@lV74Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
          new ParDef("@lV74Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
          new ParDef("@lV78Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
          new ParDef("@lV78Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
          new ParDef("@lV79Marcaswwds_12_tfmarcacodigo",GXType.NChar,2,0) ,
          new ParDef("@AV80Marcaswwds_13_tfmarcacodigo_sel",GXType.NChar,2,0) ,
          new ParDef("@lV81Marcaswwds_14_tfmarcanombre",GXType.NVarChar,40,0) ,
          new ParDef("@AV82Marcaswwds_15_tfmarcanombre_sel",GXType.NVarChar,40,0) ,
          new ParDef("@lV83Marcaswwds_16_tfmarcanombrecorto",GXType.NVarChar,15,0) ,
          new ParDef("@AV84Marcaswwds_17_tfmarcanombrecorto_sel",GXType.NVarChar,15,0)
          } ;
          // Each definition names its parameter array, and the statement text is only the word
          // scmdbuf. The SQL that actually runs is built per call by the builders reached through
          // getDynamicStatement.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("H008S2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S2, 11, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H008S3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S3, 1, GxCacheFrequency.OFF ,true,false )
          };
       }
     }

     /// <summary>
     /// Copies the current row into one-element arrays held in buf, using the column ordinals fixed
     /// by each cursor's SELECT.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
           switch ( cursor )
           {
                 // For the paged select, slots 0 to 5 hold MarcaEstado, MarcaNombreCorto and
                 // MarcaNombre, each followed by its wasNull flag. Slot 6 gets MarcaCodigo, read
                 // as a fixed two-character string with no null flag.
                 case 0 :
                       ((short[]) buf[0])[0] = rslt.getShort(1);
                       ((bool[]) buf[1])[0] = rslt.wasNull(1);
                       ((string[]) buf[2])[0] = rslt.getVarchar(2);
                       ((bool[]) buf[3])[0] = rslt.wasNull(2);
                       ((string[]) buf[4])[0] = rslt.getVarchar(3);
                       ((bool[]) buf[5])[0] = rslt.wasNull(3);
                       ((string[]) buf[6])[0] = rslt.getString(4, 2);
                       return;
                 // For the count, the single COUNT(*) column is read as a long into slot 0.
                 case 1 :
                       ((long[]) buf[0])[0] = rslt.getLong(1);
                       return;
           }
     }

     /// <summary>
     /// Binds parameters through the base implementation, passing the cursor index, the statement
     /// and the parameter values as received.
     /// </summary>
     void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                             IFieldSetter stmt ,
                                                             Object [] parms )
     {
           base.setParameters(cursor, stmt, parms);
     }

  }

}
