/*
 * Builds the text of a paged T-SQL SELECT over the INT_INVENTARIO table from filter and sort
 * settings, and returns it with a mask that records which optional conditions were left out. The
 * single method checks three dynamic filter slots in turn. The first slot is always checked; the
 * second and third count only when their enabled flags are true. It then checks a set of
 * per-column filters and calls AddWhere for each one whose value is set and whose selector and
 * operator match. Every condition that is not added writes a 1 into a 124-slot short array, at an
 * index fixed by that condition's place in the sequence. Last it picks one ORDER BY clause,
 * appends OFFSET/FETCH paging and returns the SQL and the array together, keeping no state between
 * calls.
 */
using System;
using System.Text;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class int_inventarioww__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Receives the filter state as plain values. Parameters 1 to 16 form dynamic slot 1.
      /// Parameters 17 to 33 form slot 2 and 34 to 50 form slot 3, each led by its enabled flag.
      /// Parameters 51 to 72 are per-column filters, and for text columns the selected-value
      /// parameter comes before its typed-text partner. AV14OrderedBy chooses the sort column and
      /// AV15OrderedDsc its direction. A value counts as unset when it is a string that is blank
      /// after RTrim, an int equal to 0, or DateTime.MinValue. The result is a two-element array
      /// holding the SQL string and the skip mask.
      /// </summary>
      protected Object[] conditional_H00682( IGxContext context ,
                                             string AV149Int_inventariowwds_1_dynamicfiltersselector1 ,
                                             short AV150Int_inventariowwds_2_dynamicfiltersoperator1 ,
                                             string AV151Int_inventariowwds_3_tbcountry1 ,
                                             string AV152Int_inventariowwds_4_ccsgrupoid1 ,
                                             int AV153Int_inventariowwds_5_ccscodigo1 ,
                                             string AV154Int_inventariowwds_6_inv_record1 ,
                                             string AV155Int_inventariowwds_7_inv_repuesto1 ,
                                             string AV156Int_inventariowwds_8_inv_repuestonombre1 ,
                                             int AV157Int_inventariowwds_9_inv_cantidad1 ,
                                             string AV158Int_inventariowwds_10_inv_marca1 ,
                                             DateTime AV159Int_inventariowwds_11_inv_fechaenvio1 ,
                                             DateTime AV160Int_inventariowwds_12_inv_fechaenvio_to1 ,
                                             DateTime AV161Int_inventariowwds_13_inv_fechaultimacompra1 ,
                                             DateTime AV162Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
                                             DateTime AV163Int_inventariowwds_15_inv_fechaultimaventa1 ,
                                             DateTime AV164Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
                                             bool AV165Int_inventariowwds_17_dynamicfiltersenabled2 ,
                                             string AV166Int_inventariowwds_18_dynamicfiltersselector2 ,
                                             short AV167Int_inventariowwds_19_dynamicfiltersoperator2 ,
                                             string AV168Int_inventariowwds_20_tbcountry2 ,
                                             string AV169Int_inventariowwds_21_ccsgrupoid2 ,
                                             int AV170Int_inventariowwds_22_ccscodigo2 ,
                                             string AV171Int_inventariowwds_23_inv_record2 ,
                                             string AV172Int_inventariowwds_24_inv_repuesto2 ,
                                             string AV173Int_inventariowwds_25_inv_repuestonombre2 ,
                                             int AV174Int_inventariowwds_26_inv_cantidad2 ,
                                             string AV175Int_inventariowwds_27_inv_marca2 ,
                                             DateTime AV176Int_inventariowwds_28_inv_fechaenvio2 ,
                                             DateTime AV177Int_inventariowwds_29_inv_fechaenvio_to2 ,
                                             DateTime AV178Int_inventariowwds_30_inv_fechaultimacompra2 ,
                                             DateTime AV179Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
                                             DateTime AV180Int_inventariowwds_32_inv_fechaultimaventa2 ,
                                             DateTime AV181Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
                                             bool AV182Int_inventariowwds_34_dynamicfiltersenabled3 ,
                                             string AV183Int_inventariowwds_35_dynamicfiltersselector3 ,
                                             short AV184Int_inventariowwds_36_dynamicfiltersoperator3 ,
                                             string AV185Int_inventariowwds_37_tbcountry3 ,
                                             string AV186Int_inventariowwds_38_ccsgrupoid3 ,
                                             int AV187Int_inventariowwds_39_ccscodigo3 ,
                                             string AV188Int_inventariowwds_40_inv_record3 ,
                                             string AV189Int_inventariowwds_41_inv_repuesto3 ,
                                             string AV190Int_inventariowwds_42_inv_repuestonombre3 ,
                                             int AV191Int_inventariowwds_43_inv_cantidad3 ,
                                             string AV192Int_inventariowwds_44_inv_marca3 ,
                                             DateTime AV193Int_inventariowwds_45_inv_fechaenvio3 ,
                                             DateTime AV194Int_inventariowwds_46_inv_fechaenvio_to3 ,
                                             DateTime AV195Int_inventariowwds_47_inv_fechaultimacompra3 ,
                                             DateTime AV196Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
                                             DateTime AV197Int_inventariowwds_49_inv_fechaultimaventa3 ,
                                             DateTime AV198Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
                                             string AV200Int_inventariowwds_52_tftbcountry_sel ,
                                             string AV199Int_inventariowwds_51_tftbcountry ,
                                             string AV202Int_inventariowwds_54_tfccsgrupoid_sel ,
                                             string AV201Int_inventariowwds_53_tfccsgrupoid ,
                                             int AV203Int_inventariowwds_55_tfccscodigo ,
                                             int AV204Int_inventariowwds_56_tfccscodigo_to ,
                                             string AV206Int_inventariowwds_58_tfinv_record_sel ,
                                             string AV205Int_inventariowwds_57_tfinv_record ,
                                             string AV208Int_inventariowwds_60_tfinv_repuesto_sel ,
                                             string AV207Int_inventariowwds_59_tfinv_repuesto ,
                                             string AV210Int_inventariowwds_62_tfinv_repuestonombre_sel ,
                                             string AV209Int_inventariowwds_61_tfinv_repuestonombre ,
                                             int AV211Int_inventariowwds_63_tfinv_cantidad ,
                                             int AV212Int_inventariowwds_64_tfinv_cantidad_to ,
                                             string AV214Int_inventariowwds_66_tfinv_marca_sel ,
                                             string AV213Int_inventariowwds_65_tfinv_marca ,
                                             DateTime AV215Int_inventariowwds_67_tfinv_fechaenvio ,
                                             DateTime AV216Int_inventariowwds_68_tfinv_fechaenvio_to ,
                                             DateTime AV217Int_inventariowwds_69_tfinv_fechaultimacompra ,
                                             DateTime AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
                                             DateTime AV219Int_inventariowwds_71_tfinv_fechaultimaventa ,
                                             DateTime AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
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
                                             DateTime A1016INV_FechaUltimaVenta ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects the filter conditions: each AddWhere call receives this builder, and its
         // contents are later placed between the FROM and ORDER BY parts. If no condition
         // qualifies, it is never written to and contributes nothing, so the query reads the whole
         // table, subject only to paging.
         StringBuilder scmdbuf = new StringBuilder();
         string sSelectString;
         // Skip mask with one slot per optional condition, in the order the checks run. Slots 0–32
         // belong to dynamic slot 1, 33–65 to slot 2, 66–98 to slot 3, and 99–120 to the column
         // filters. Slots 121–123 are never written here and stay 0. A 1 means the condition was
         // not added; a 0 means its text is in the SQL. Inserting or moving a check shifts the
         // meaning of every later index.
         short[] GXv_int21 = new short[124] ;
         // Return pair: index 0 gets the finished SQL text and index 1 gets the skip mask, both
         // filled just before the method returns.
         Object[] GXv_Object20 = new Object[2] ;
         // Fixed list of 15 selected columns. Their order sets the position of each value in the
         // returned rows, so reordering it moves every column. INV_CostoUnitario, INV_Grupo,
         // INV_Comuna and INV_Empresa are selected but have no filter or sort branch in this
         // method.
         string sSelectStringByCondition = " [INV_CostoUnitario], [INV_Grupo], [INV_Comuna], [INV_Empresa], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_RepuestoNombre], [INV_Repuesto], [INV_Record], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry]";
         // Table and column names use square-bracket quoting, which is T-SQL syntax, and the
         // leading space lets the pieces be joined by plain concatenation.
         string sFromString = " FROM [INT_INVENTARIO]";
         // Starts empty, but the if/else chain below appends exactly one ORDER BY on every path.
         // SQL Server accepts OFFSET/FETCH only after an ORDER BY, so the final query depends on
         // that.
         string sOrderString = "";
         // Slot 1 has no enabled flag, so its selector is checked on every call. Text operator 0
         // uses a plain LIKE, and no wildcard is added here, so the match depends on the value
         // bound to the lV-prefixed SQL parameter. That value is not computed in this method.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Int_inventariowwds_3_tbcountry1 ))) ) )
         {
            // The SQL names the parameter @lV151… while the C# argument is AV151…. The two are
            // distinct names, and only the name appears in the text; no value is inlined into the
            // SQL.
            AddWhere(scmdbuf, "([tbCountry] like @lV151Int_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Flag 0 is set whenever the condition above fails: the selector is not TBCOUNTRY, the
            // operator is not 0, or the value is null or blank after RTrim.
            GXv_int21[0] = 1;
         }
         // Operator 1 for tbCountry. The operator checks are mutually exclusive, so at most one
         // condition of this pair is added. When the value is blank, both flags 0 and 1 end up
         // set.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV151Int_inventariowwds_3_tbcountry1 ))) ) )
         {
            // The T-SQL string concatenation puts '%' before the bound pattern, so any leading
            // text may come before it. Operator 0 matches from the start of the stored value
            // instead.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV151Int_inventariowwds_3_tbcountry1)");
         }
         else
         {
            GXv_int21[1] = 1;
         }
         // VELRANEXGrupoID follows the same text pattern as tbCountry: operator 0 gives a plain
         // LIKE and operator 1 a leading-'%' LIKE. It uses flags 2 and 3.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_4_ccsgrupoid1 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV152Int_inventariowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int21[2] = 1;
         }
         // Example: selector CCSGRUPOID, operator 1 and a non-blank value add the leading-wildcard
         // condition and set flag 2 but not 3. Operator 2 or higher adds nothing and sets both
         // flags.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_4_ccsgrupoid1 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV152Int_inventariowwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int21[3] = 1;
         }
         // Numeric operators for slot 1: 0 gives less-than, 1 equals and 2 greater-than, using
         // flags 4–6. A value of 0 means unset, so comparing against 0 cannot be expressed. An
         // operator of 3 or higher matches none of the three branches and sets all three flags.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV153Int_inventariowwds_5_ccscodigo1) ) )
         {
            // Numeric values are compared through the @AV-named parameter directly, with no
            // lV-prefixed pattern name, since LIKE is not used here.
            AddWhere(scmdbuf, "([VELRANEXCodigo] < @AV153Int_inventariowwds_5_ccscodigo1)");
         }
         else
         {
            GXv_int21[4] = 1;
         }
         // Example: selector CCSCODIGO, operator 2, value 7. This check fails and sets flag 5,
         // flag 4 is set by the check before, and the next check adds "[VELRANEXCodigo] > @AV153…"
         // and leaves flag 6 at 0.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV153Int_inventariowwds_5_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] = @AV153Int_inventariowwds_5_ccscodigo1)");
         }
         else
         {
            GXv_int21[5] = 1;
         }
         // Last of the three numeric operators for this slot. Flag 6 is the final index used for
         // VELRANEXCodigo in slot 1.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV153Int_inventariowwds_5_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] > @AV153Int_inventariowwds_5_ccscodigo1)");
         }
         else
         {
            GXv_int21[6] = 1;
         }
         // INV_Record uses the two text operators with flags 7 and 8. A record value of only
         // spaces is blank after RTrim and adds nothing.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_6_inv_record1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like @lV154Int_inventariowwds_6_inv_record1)");
         }
         else
         {
            GXv_int21[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_6_inv_record1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like '%' + @lV154Int_inventariowwds_6_inv_record1)");
         }
         else
         {
            GXv_int21[8] = 1;
         }
         // INV_Repuesto is handled the same way with flags 9 and 10. A selector naming another
         // column leaves both set.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Int_inventariowwds_7_inv_repuesto1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like @lV155Int_inventariowwds_7_inv_repuesto1)");
         }
         else
         {
            GXv_int21[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Int_inventariowwds_7_inv_repuesto1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like '%' + @lV155Int_inventariowwds_7_inv_repuesto1)");
         }
         else
         {
            GXv_int21[10] = 1;
         }
         // INV_RepuestoNombre uses flags 11 and 12. Its parameter carries the same lV prefix in
         // the SQL as the other text filters.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_8_inv_repuestonombre1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV156Int_inventariowwds_8_inv_repuestonombre1)");
         }
         else
         {
            GXv_int21[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_8_inv_repuestonombre1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like '%' + @lV156Int_inventariowwds_8_inv_repuestonombre1)");
         }
         else
         {
            GXv_int21[12] = 1;
         }
         // INV_Cantidad uses the numeric operator codes 0, 1 and 2 with flags 13–15. A quantity of
         // 0 disables the filter, so a search for quantity zero adds no condition.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV157Int_inventariowwds_9_inv_cantidad1) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] < @AV157Int_inventariowwds_9_inv_cantidad1)");
         }
         else
         {
            GXv_int21[13] = 1;
         }
         // Equality on quantity. This check and its neighbours test the same operator argument, so
         // only one of flags 13–15 can stay 0 in a call.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV157Int_inventariowwds_9_inv_cantidad1) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] = @AV157Int_inventariowwds_9_inv_cantidad1)");
         }
         else
         {
            GXv_int21[14] = 1;
         }
         // Example: selector INV_CANTIDAD, operator 2, value 5. This adds "[INV_Cantidad] >
         // @AV157…", flags 13 and 14 become 1, and flag 15 stays 0.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV157Int_inventariowwds_9_inv_cantidad1) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] > @AV157Int_inventariowwds_9_inv_cantidad1)");
         }
         else
         {
            GXv_int21[15] = 1;
         }
         // INV_Marca is the last text column in slot 1 and uses flags 16 and 17.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Int_inventariowwds_10_inv_marca1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like @lV158Int_inventariowwds_10_inv_marca1)");
         }
         else
         {
            GXv_int21[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Int_inventariowwds_10_inv_marca1 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like '%' + @lV158Int_inventariowwds_10_inv_marca1)");
         }
         else
         {
            GXv_int21[17] = 1;
         }
         // Date operators for slot 1 are 0 less-than, 1 equals, 2 greater-than and 3 range, using
         // flags 18–22 for INV_FechaEnvio. DateTime.MinValue means unset. Operator 4 or higher
         // adds nothing and sets all five flags.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] < @AV159Int_inventariowwds_11_inv_fechaenvio1)");
         }
         else
         {
            GXv_int21[18] = 1;
         }
         // Equality compares the full DateTime value bound to the parameter against the column.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] = @AV159Int_inventariowwds_11_inv_fechaenvio1)");
         }
         else
         {
            GXv_int21[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] > @AV159Int_inventariowwds_11_inv_fechaenvio1)");
         }
         else
         {
            GXv_int21[20] = 1;
         }
         // Operator 3 gives a range. Its lower bound reuses the same argument as operators 0–2,
         // and its upper bound comes from the separate _to argument checked next.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV159Int_inventariowwds_11_inv_fechaenvio1)");
         }
         else
         {
            GXv_int21[21] = 1;
         }
         // Each bound of the range is tested on its own, so either bound may be missing. Example:
         // operator 3 with the start date set and the _to date at MinValue adds only ">=". Flags
         // 18, 19, 20 and 22 become 1 and flag 21 stays 0. With both dates set, this slot adds two
         // conditions, which is the only way one slot adds more than one.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV160Int_inventariowwds_12_inv_fechaenvio_to1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV160Int_inventariowwds_12_inv_fechaenvio_to1)");
         }
         else
         {
            GXv_int21[22] = 1;
         }
         // INV_FechaUltimaCompra repeats the five-way date layout with flags 23–27. Its upper
         // range bound comes from the _to1 argument.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] < @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
         }
         else
         {
            GXv_int21[23] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] = @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
         }
         else
         {
            GXv_int21[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] > @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
         }
         else
         {
            GXv_int21[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
         }
         else
         {
            GXv_int21[26] = 1;
         }
         // Upper bound of the last-purchase range. It is independent of the lower bound, so a
         // range with only an end date is possible.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV162Int_inventariowwds_14_inv_fechaultimacompra_to1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV162Int_inventariowwds_14_inv_fechaultimacompra_to1)");
         }
         else
         {
            GXv_int21[27] = 1;
         }
         // INV_FechaUltimaVenta uses flags 28–32 in the same order: <, =, >, >= and <=. Flag 32 is
         // the last slot-1 index.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] < @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
         }
         else
         {
            GXv_int21[28] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] = @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
         }
         else
         {
            GXv_int21[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] > @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
         }
         else
         {
            GXv_int21[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
         }
         else
         {
            GXv_int21[31] = 1;
         }
         // Closes slot 1. Whatever selector slot 1 held, exactly 33 flag positions (0–32) have now
         // been decided.
         if ( ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV164Int_inventariowwds_16_inv_fechaultimaventa_to1) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV164Int_inventariowwds_16_inv_fechaultimaventa_to1)");
         }
         else
         {
            GXv_int21[32] = 1;
         }
         // Slot 2 adds its enabled flag as the first test of every condition. When that flag is
         // false, all flags 33–65 are set whatever the selector, operator or values hold.
         // Otherwise the selectors and operator codes match slot 1, with every index shifted by
         // 33.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Int_inventariowwds_20_tbcountry2 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV168Int_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int21[33] = 1;
         }
         // Leading-wildcard tbCountry match for slot 2. Flags 33 and 34 pair the same way as flags
         // 0 and 1.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Int_inventariowwds_20_tbcountry2 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV168Int_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int21[34] = 1;
         }
         // VELRANEXGrupoID text filter for slot 2, using flags 35 and 36.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_21_ccsgrupoid2 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV169Int_inventariowwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int21[35] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_21_ccsgrupoid2 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV169Int_inventariowwds_21_ccsgrupoid2)");
         }
         else
         {
            GXv_int21[36] = 1;
         }
         // Filter 2 on VELRANEXCodigo: 0 is less-than, 1 is equals, 2 is greater-than, and a value of 0
         // turns it off.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV170Int_inventariowwds_22_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] < @AV170Int_inventariowwds_22_ccscodigo2)");
         }
         else
         {
            // Flag 37 is the slot-2 twin of flag 4. The three numeric checks here fill flags
            // 37–39.
            GXv_int21[37] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV170Int_inventariowwds_22_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] = @AV170Int_inventariowwds_22_ccscodigo2)");
         }
         else
         {
            GXv_int21[38] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV170Int_inventariowwds_22_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] > @AV170Int_inventariowwds_22_ccscodigo2)");
         }
         else
         {
            GXv_int21[39] = 1;
         }
         // INV_Record text filter for slot 2, using flags 40 and 41.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_23_inv_record2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like @lV171Int_inventariowwds_23_inv_record2)");
         }
         else
         {
            GXv_int21[40] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_23_inv_record2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like '%' + @lV171Int_inventariowwds_23_inv_record2)");
         }
         else
         {
            GXv_int21[41] = 1;
         }
         // INV_Repuesto for slot 2 uses flags 42 and 43. A blank value sets both even when the
         // selector and operator match.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_24_inv_repuesto2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like @lV172Int_inventariowwds_24_inv_repuesto2)");
         }
         else
         {
            GXv_int21[42] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_24_inv_repuesto2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like '%' + @lV172Int_inventariowwds_24_inv_repuesto2)");
         }
         else
         {
            GXv_int21[43] = 1;
         }
         // INV_RepuestoNombre for slot 2 uses flags 44 and 45.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_25_inv_repuestonombre2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_25_inv_repuestonombre2)");
         }
         else
         {
            GXv_int21[44] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_25_inv_repuestonombre2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like '%' + @lV173Int_inventariowwds_25_inv_repuestonombre2)");
         }
         else
         {
            GXv_int21[45] = 1;
         }
         // INV_Cantidad for slot 2 uses flags 46–48 with the 0/1/2 numeric codes, and 0 again
         // means unset. If slot 1 also filters quantity, both conditions are passed to AddWhere
         // independently.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV174Int_inventariowwds_26_inv_cantidad2) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] < @AV174Int_inventariowwds_26_inv_cantidad2)");
         }
         else
         {
            GXv_int21[46] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV174Int_inventariowwds_26_inv_cantidad2) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] = @AV174Int_inventariowwds_26_inv_cantidad2)");
         }
         else
         {
            GXv_int21[47] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV174Int_inventariowwds_26_inv_cantidad2) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] > @AV174Int_inventariowwds_26_inv_cantidad2)");
         }
         else
         {
            GXv_int21[48] = 1;
         }
         // INV_Marca for slot 2 uses flags 49 and 50.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Int_inventariowwds_27_inv_marca2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like @lV175Int_inventariowwds_27_inv_marca2)");
         }
         else
         {
            GXv_int21[49] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Int_inventariowwds_27_inv_marca2 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like '%' + @lV175Int_inventariowwds_27_inv_marca2)");
         }
         else
         {
            GXv_int21[50] = 1;
         }
         // INV_FechaEnvio for slot 2 uses flags 51–55 with the same four date operators and
         // MinValue as unset.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] < @AV176Int_inventariowwds_28_inv_fechaenvio2)");
         }
         else
         {
            GXv_int21[51] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] = @AV176Int_inventariowwds_28_inv_fechaenvio2)");
         }
         else
         {
            GXv_int21[52] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] > @AV176Int_inventariowwds_28_inv_fechaenvio2)");
         }
         else
         {
            GXv_int21[53] = 1;
         }
         // Lower bound of the slot-2 shipping-date range. It takes the same argument as the
         // single-date operators in this slot.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV176Int_inventariowwds_28_inv_fechaenvio2)");
         }
         else
         {
            GXv_int21[54] = 1;
         }
         // The upper bound comes from the slot-2 _to argument and is tested separately, so the
         // range may be open at either end.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV177Int_inventariowwds_29_inv_fechaenvio_to2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV177Int_inventariowwds_29_inv_fechaenvio_to2)");
         }
         else
         {
            GXv_int21[55] = 1;
         }
         // INV_FechaUltimaCompra for slot 2 uses flags 56–60.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] < @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
         }
         else
         {
            GXv_int21[56] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] = @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
         }
         else
         {
            GXv_int21[57] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] > @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
         }
         else
         {
            GXv_int21[58] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
         }
         else
         {
            GXv_int21[59] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV179Int_inventariowwds_31_inv_fechaultimacompra_to2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV179Int_inventariowwds_31_inv_fechaultimacompra_to2)");
         }
         else
         {
            GXv_int21[60] = 1;
         }
         // INV_FechaUltimaVenta for slot 2 uses flags 61–65, and flag 65 ends slot 2.
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] < @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
         }
         else
         {
            GXv_int21[61] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] = @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
         }
         else
         {
            GXv_int21[62] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] > @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
         }
         else
         {
            GXv_int21[63] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
         }
         else
         {
            GXv_int21[64] = 1;
         }
         if ( ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV181Int_inventariowwds_33_inv_fechaultimaventa_to2) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV181Int_inventariowwds_33_inv_fechaultimaventa_to2)");
         }
         else
         {
            GXv_int21[65] = 1;
         }
         // Slot 3 has the same structure behind its own enabled flag. Its indices are shifted by
         // 66 from slot 1, so its tbCountry pair uses flags 66 and 67.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Int_inventariowwds_37_tbcountry3 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV185Int_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int21[66] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Int_inventariowwds_37_tbcountry3 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV185Int_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int21[67] = 1;
         }
         // VELRANEXGrupoID text filter for slot 3, using flags 68 and 69.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Int_inventariowwds_38_ccsgrupoid3 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV186Int_inventariowwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int21[68] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Int_inventariowwds_38_ccsgrupoid3 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV186Int_inventariowwds_38_ccsgrupoid3)");
         }
         else
         {
            GXv_int21[69] = 1;
         }
         // Filter 3 on VELRANEXCodigo uses the same three numeric operators, and 0 means unset.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV187Int_inventariowwds_39_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] < @AV187Int_inventariowwds_39_ccscodigo3)");
         }
         else
         {
            // Flag 70 is the slot-3 twin of flag 4. The numeric checks that follow fill flags
            // 70–72.
            GXv_int21[70] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV187Int_inventariowwds_39_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] = @AV187Int_inventariowwds_39_ccscodigo3)");
         }
         else
         {
            GXv_int21[71] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV187Int_inventariowwds_39_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] > @AV187Int_inventariowwds_39_ccscodigo3)");
         }
         else
         {
            GXv_int21[72] = 1;
         }
         // INV_Record for slot 3 uses flags 73 and 74.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Int_inventariowwds_40_inv_record3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like @lV188Int_inventariowwds_40_inv_record3)");
         }
         else
         {
            GXv_int21[73] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Int_inventariowwds_40_inv_record3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like '%' + @lV188Int_inventariowwds_40_inv_record3)");
         }
         else
         {
            GXv_int21[74] = 1;
         }
         // INV_Repuesto for slot 3 uses flags 75 and 76.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Int_inventariowwds_41_inv_repuesto3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like @lV189Int_inventariowwds_41_inv_repuesto3)");
         }
         else
         {
            GXv_int21[75] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Int_inventariowwds_41_inv_repuesto3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like '%' + @lV189Int_inventariowwds_41_inv_repuesto3)");
         }
         else
         {
            GXv_int21[76] = 1;
         }
         // INV_RepuestoNombre for slot 3 uses flags 77 and 78.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Int_inventariowwds_42_inv_repuestonombre3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV190Int_inventariowwds_42_inv_repuestonombre3)");
         }
         else
         {
            GXv_int21[77] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Int_inventariowwds_42_inv_repuestonombre3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like '%' + @lV190Int_inventariowwds_42_inv_repuestonombre3)");
         }
         else
         {
            GXv_int21[78] = 1;
         }
         // INV_Cantidad for slot 3 uses flags 79–81.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV191Int_inventariowwds_43_inv_cantidad3) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] < @AV191Int_inventariowwds_43_inv_cantidad3)");
         }
         else
         {
            GXv_int21[79] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV191Int_inventariowwds_43_inv_cantidad3) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] = @AV191Int_inventariowwds_43_inv_cantidad3)");
         }
         else
         {
            GXv_int21[80] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV191Int_inventariowwds_43_inv_cantidad3) ) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] > @AV191Int_inventariowwds_43_inv_cantidad3)");
         }
         else
         {
            GXv_int21[81] = 1;
         }
         // INV_Marca for slot 3 uses flags 82 and 83.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Int_inventariowwds_44_inv_marca3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like @lV192Int_inventariowwds_44_inv_marca3)");
         }
         else
         {
            GXv_int21[82] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Int_inventariowwds_44_inv_marca3 ))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like '%' + @lV192Int_inventariowwds_44_inv_marca3)");
         }
         else
         {
            GXv_int21[83] = 1;
         }
         // INV_FechaEnvio for slot 3 uses flags 84–88. Operator 3 again turns on the paired >= and
         // <= checks.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] < @AV193Int_inventariowwds_45_inv_fechaenvio3)");
         }
         else
         {
            GXv_int21[84] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] = @AV193Int_inventariowwds_45_inv_fechaenvio3)");
         }
         else
         {
            GXv_int21[85] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] > @AV193Int_inventariowwds_45_inv_fechaenvio3)");
         }
         else
         {
            GXv_int21[86] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV193Int_inventariowwds_45_inv_fechaenvio3)");
         }
         else
         {
            GXv_int21[87] = 1;
         }
         // The upper bound of the slot-3 shipping range comes from the _to3 argument. Flag 88
         // records whether it was added.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV194Int_inventariowwds_46_inv_fechaenvio_to3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV194Int_inventariowwds_46_inv_fechaenvio_to3)");
         }
         else
         {
            GXv_int21[88] = 1;
         }
         // INV_FechaUltimaCompra for slot 3 uses flags 89–93.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] < @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
         }
         else
         {
            GXv_int21[89] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] = @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
         }
         else
         {
            GXv_int21[90] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] > @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
         }
         else
         {
            GXv_int21[91] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
         }
         else
         {
            GXv_int21[92] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV196Int_inventariowwds_48_inv_fechaultimacompra_to3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV196Int_inventariowwds_48_inv_fechaultimacompra_to3)");
         }
         else
         {
            GXv_int21[93] = 1;
         }
         // INV_FechaUltimaVenta for slot 3 uses flags 94–98, the last dynamic-slot indices.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] < @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
         }
         else
         {
            GXv_int21[94] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] = @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
         }
         else
         {
            GXv_int21[95] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] > @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
         }
         else
         {
            GXv_int21[96] = 1;
         }
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
         }
         else
         {
            GXv_int21[97] = 1;
         }
         // Closes slot 3. The column filters that follow have no selector or operator; each
         // applies whenever its own value is set.
         if ( ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV198Int_inventariowwds_50_inv_fechaultimaventa_to3) ) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV198Int_inventariowwds_50_inv_fechaultimaventa_to3)");
         }
         else
         {
            GXv_int21[98] = 1;
         }
         // Column filters for text columns take a selected value and a typed text. The LIKE on the
         // typed text is added only when the selection is blank, so the selection takes
         // precedence. Example: selection "X" with text "Y" adds only the equality, so flag 99
         // becomes 1 and flag 100 stays 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Int_inventariowwds_52_tftbcountry_sel)) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV199Int_inventariowwds_51_tftbcountry))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV199Int_inventariowwds_51_tftbcountry)");
         }
         else
         {
            GXv_int21[99] = 1;
         }
         // A non-blank selection gives an exact equality match with no pattern, whatever the typed
         // text holds.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Int_inventariowwds_52_tftbcountry_sel))) )
         {
            AddWhere(scmdbuf, "([tbCountry] = @AV200Int_inventariowwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int21[100] = 1;
         }
         // VELRANEXGrupoID uses the same precedence: LIKE on the typed text only when nothing is
         // selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Int_inventariowwds_54_tfccsgrupoid_sel)) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV201Int_inventariowwds_53_tfccsgrupoid))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV201Int_inventariowwds_53_tfccsgrupoid)");
         }
         else
         {
            GXv_int21[101] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Int_inventariowwds_54_tfccsgrupoid_sel))) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV202Int_inventariowwds_54_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int21[102] = 1;
         }
         // Numeric column filters are a pair of independent bounds, each off when 0. Example: a
         // from value of 10 and a to value of 0 add only ">= 10", setting flag 104 and leaving
         // flag 103 at 0. If from is greater than to, both conditions are still added.
         if ( ! (0==AV203Int_inventariowwds_55_tfccscodigo) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] >= @AV203Int_inventariowwds_55_tfccscodigo)");
         }
         else
         {
            GXv_int21[103] = 1;
         }
         // Upper bound on VELRANEXCodigo. Because 0 means unset, an upper bound of exactly 0
         // cannot be requested.
         if ( ! (0==AV204Int_inventariowwds_56_tfccscodigo_to) )
         {
            AddWhere(scmdbuf, "([VELRANEXCodigo] <= @AV204Int_inventariowwds_56_tfccscodigo_to)");
         }
         else
         {
            GXv_int21[104] = 1;
         }
         // INV_Record column filter: LIKE on the typed text only while the selection is blank,
         // with flags 105 and 106.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Int_inventariowwds_58_tfinv_record_sel)) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV205Int_inventariowwds_57_tfinv_record))) ) )
         {
            AddWhere(scmdbuf, "([INV_Record] like @lV205Int_inventariowwds_57_tfinv_record)");
         }
         else
         {
            GXv_int21[105] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Int_inventariowwds_58_tfinv_record_sel))) )
         {
            AddWhere(scmdbuf, "([INV_Record] = @AV206Int_inventariowwds_58_tfinv_record_sel)");
         }
         else
         {
            GXv_int21[106] = 1;
         }
         // INV_Repuesto column filter, same precedence, with flags 107 and 108.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Int_inventariowwds_60_tfinv_repuesto_sel)) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV207Int_inventariowwds_59_tfinv_repuesto))) ) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] like @lV207Int_inventariowwds_59_tfinv_repuesto)");
         }
         else
         {
            GXv_int21[107] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Int_inventariowwds_60_tfinv_repuesto_sel))) )
         {
            AddWhere(scmdbuf, "([INV_Repuesto] = @AV208Int_inventariowwds_60_tfinv_repuesto_sel)");
         }
         else
         {
            GXv_int21[108] = 1;
         }
         // INV_RepuestoNombre column filter, same precedence, with flags 109 and 110.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Int_inventariowwds_62_tfinv_repuestonombre_sel)) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV209Int_inventariowwds_61_tfinv_repuestonombre))) ) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV209Int_inventariowwds_61_tfinv_repuestonombre)");
         }
         else
         {
            GXv_int21[109] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Int_inventariowwds_62_tfinv_repuestonombre_sel))) )
         {
            AddWhere(scmdbuf, "([INV_RepuestoNombre] = @AV210Int_inventariowwds_62_tfinv_repuestonombre_sel)");
         }
         else
         {
            GXv_int21[110] = 1;
         }
         // Inclusive quantity range with flags 111 and 112. Each bound is dropped when it is 0.
         if ( ! (0==AV211Int_inventariowwds_63_tfinv_cantidad) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] >= @AV211Int_inventariowwds_63_tfinv_cantidad)");
         }
         else
         {
            GXv_int21[111] = 1;
         }
         if ( ! (0==AV212Int_inventariowwds_64_tfinv_cantidad_to) )
         {
            AddWhere(scmdbuf, "([INV_Cantidad] <= @AV212Int_inventariowwds_64_tfinv_cantidad_to)");
         }
         else
         {
            GXv_int21[112] = 1;
         }
         // INV_Marca column filter, same selection-over-text precedence, with flags 113 and 114.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Int_inventariowwds_66_tfinv_marca_sel)) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV213Int_inventariowwds_65_tfinv_marca))) ) )
         {
            AddWhere(scmdbuf, "([INV_Marca] like @lV213Int_inventariowwds_65_tfinv_marca)");
         }
         else
         {
            GXv_int21[113] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Int_inventariowwds_66_tfinv_marca_sel))) )
         {
            AddWhere(scmdbuf, "([INV_Marca] = @AV214Int_inventariowwds_66_tfinv_marca_sel)");
         }
         else
         {
            GXv_int21[114] = 1;
         }
         // Date column filters are inclusive ranges whose ends are each dropped at
         // DateTime.MinValue. INV_FechaEnvio uses flags 115 and 116.
         if ( ! (DateTime.MinValue==AV215Int_inventariowwds_67_tfinv_fechaenvio) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV215Int_inventariowwds_67_tfinv_fechaenvio)");
         }
         else
         {
            GXv_int21[115] = 1;
         }
         if ( ! (DateTime.MinValue==AV216Int_inventariowwds_68_tfinv_fechaenvio_to) )
         {
            AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV216Int_inventariowwds_68_tfinv_fechaenvio_to)");
         }
         else
         {
            GXv_int21[116] = 1;
         }
         // INV_FechaUltimaCompra range, with flags 117 and 118.
         if ( ! (DateTime.MinValue==AV217Int_inventariowwds_69_tfinv_fechaultimacompra) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV217Int_inventariowwds_69_tfinv_fechaultimacompra)");
         }
         else
         {
            GXv_int21[117] = 1;
         }
         if ( ! (DateTime.MinValue==AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
         }
         else
         {
            GXv_int21[118] = 1;
         }
         // INV_FechaUltimaVenta range, with flags 119 and 120.
         if ( ! (DateTime.MinValue==AV219Int_inventariowwds_71_tfinv_fechaultimaventa) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV219Int_inventariowwds_71_tfinv_fechaultimaventa)");
         }
         else
         {
            GXv_int21[119] = 1;
         }
         // Flag 120 is the last index written, which leaves the array's last three slots at their
         // default 0.
         if ( ! (DateTime.MinValue==AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
         {
            AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
         }
         else
         {
            GXv_int21[120] = 1;
         }
         // Sort codes 1–11 each pick one column, and AV15OrderedDsc adds DESC. The order is: 1
         // INV_FechaEnvio, 2 tbCountry, 3 VELRANEXGrupoID, 4 VELRANEXCodigo, 5 INV_Record, 6
         // INV_Repuesto, 7 INV_RepuestoNombre, 8 INV_Cantidad, 9 INV_Marca, 10
         // INV_FechaUltimaCompra, 11 INV_FechaUltimaVenta.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [INV_FechaEnvio]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            // Each code is tested twice, once per direction, so the branches cover both values of
            // the boolean and only one ORDER BY is appended.
            sOrderString += " ORDER BY [INV_FechaEnvio] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VELRANEXCodigo]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXCodigo] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [INV_Record]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_Record] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [INV_Repuesto]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_Repuesto] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [INV_RepuestoNombre]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_RepuestoNombre] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            // Code 8 sorts on the quantity column itself, so the values are compared as numbers.
            sOrderString += " ORDER BY [INV_Cantidad]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_Cantidad] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [INV_Marca]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_Marca] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            // Code 10 sorts on the last-purchase date. The numbering skips no code between 1 and
            // 11.
            sOrderString += " ORDER BY [INV_FechaUltimaCompra]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_FechaUltimaCompra] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [INV_FechaUltimaVenta]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [INV_FechaUltimaVenta] DESC";
         }
         else
         {
            // Any other code, including 0 or a negative value, lands here. AV15OrderedDsc has no
            // effect in this branch, and the sort runs ascending on five columns. This is the only
            // branch that sorts on more than one column; the single-column branches leave ties
            // without a further sort key.
            sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INV_Record], [INV_Repuesto]";
         }
         // Joins the parts in a fixed order: columns, FROM, conditions, ORDER BY, then paging.
         // OFFSET skips @GXPagingFrom2 rows, and FETCH NEXT takes @GXPagingTo2 rows when that
         // value is positive, or else 1e9 cast to INTEGER, which fits in an int. Example: From 40
         // and To 20 return rows 41–60 of the sorted result, while To 0 returns every row after
         // the first 40.
         sSelectString = "SELECT " + sSelectStringByCondition + sFromString + scmdbuf + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // Slot 0 carries the finished SQL text, so the caller gets the statement and the skip
         // mask in one object.
         GXv_Object20[0] = sSelectString;
         // Slot 1 carries the skip mask exactly as built above, with 1 for each left-out condition
         // and 0 elsewhere.
         GXv_Object20[1] = GXv_int21;
         // A new result array is created on every call, so separate calls never share the returned
         // text or mask.
         return GXv_Object20 ;
      }

   }

}
