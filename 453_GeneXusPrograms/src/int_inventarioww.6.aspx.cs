/*
 * Builds the text of a row-count query over the INT_INVENTARIO table, narrowed by up to three rows
 * of user-chosen dynamic filters and by a set of per-column filters. It also reports which of its
 * 121 possible conditions it left out. The single method walks a fixed sequence of conditions.
 * Each one either appends a parameterized clause through the inherited AddWhere helper or sets a
 * flag at its own slot in a short array. The query text and that array are returned together, so
 * the order of the checks is itself a contract: a slot number is a position in that sequence.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    public partial class int_inventarioww__default:DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Returns a two-element object array: element 0 is the finished SQL text and element 1 is
        /// the short[121] flag array. The inputs come in groups: the first dynamic filter row
        /// (selector, operator and one value per filterable column), then the second and third
        /// rows, each led by an enabled flag, then the column filters as value/_sel pairs or
        /// from/to bounds, then the A-prefixed values and the ordering pair. Every clause text is a
        /// constant that names an @-placeholder, so no input value is ever written into the SQL
        /// here.
        /// </summary>
        protected object[] conditional_H00683(Application.IGxContext context, string AV149Int_inventariowwds_1_dynamicfiltersselector1 ,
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
            // Holds the fixed head of the query. Conditions go into the separate builder, so this
            // string never changes after it is set below.
            String scmdbuf;
            // Starts empty and grows only through AddWhere calls. If no condition qualifies it
            // stays empty, and the result is a bare count over the whole table.
            System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
            // Despite its name, ends up holding the complete query text, head plus conditions plus
            // an ordering suffix, and that full text is what is returned.
            String sOrderString;
            short[] GXv_int46;
            // One slot per possible condition, 121 in all. C# zero-fills new arrays, so a slot
            // left at 0 means its clause was added, and 1 means it was skipped. Slots 0–32 belong
            // to the first dynamic row, 33–65 to the second, 66–98 to the third and 99–120 to the
            // column filters. A new condition needs its own slot and a larger array, or later
            // slots shift out of place.
            GXv_int46 = new short[121];
            Object[] GXv_Object47;
            // The return container: element 0 receives the SQL text and element 1 the flag array,
            // filled at the very end.
            GXv_Object47 = new Object[2];
            // The query counts rows rather than fetching columns, so the single value it yields is
            // the number of inventory rows that pass every clause added below.
            scmdbuf = "SELECT COUNT(*) FROM [INT_INVENTARIO]";
            // The first dynamic row has no enabled flag, so it is active whenever its selector
            // names a column. A text value is right-trimmed before the emptiness test, so a value
            // made only of spaces counts as not entered and adds no clause. Text selectors support
            // only operators 0 and 1.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Int_inventariowwds_3_tbcountry1)) )
            {
               // Operator 0 passes the placeholder to LIKE as is. Any wildcards in the match come
               // from the bound value, not from this clause text.
               AddWhere(sWhereString, "([tbCountry] like @lV151Int_inventariowwds_3_tbcountry1)");
            }
            else
            {
               // Slot 0 is set when this exact clause is not added: the selector is not TBCOUNTRY,
               // the operator is not 0, or the country value is blank.
               GXv_int46[0] = 1;
            }
            // Operator 1 is the second text mode for the same column and value. Since the operator
            // can hold only one value, at most one of slots 0 and 1 can stay at 0.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV151Int_inventariowwds_3_tbcountry1)) )
            {
               // The '%' is joined in SQL in front of the bound value, so any leading text may
               // precede it. For example, a value AB with no wildcards of its own becomes the
               // pattern %AB, which matches any country ending in AB.
               AddWhere(sWhereString, "([tbCountry] like '%' + @lV151Int_inventariowwds_3_tbcountry1)");
            }
            else
            {
               // Slot 1 is set when the leading-wildcard country clause is skipped. With the
               // TBCOUNTRY selector and operator 2 or 3, both slot 0 and slot 1 end up at 1 and no
               // country filter applies.
               GXv_int46[1] = 1;
            }
            // The same two-mode text pattern applied to the VELRANEXGrupoID column, driven by the
            // CCSGRUPOID selector and its own value argument.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_4_ccsgrupoid1)) )
            {
               // Plain LIKE on the group column. The bound value alone decides whether the match
               // is exact or patterned.
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV152Int_inventariowwds_4_ccsgrupoid1)");
            }
            else
            {
               GXv_int46[2] = 1;
            }
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_4_ccsgrupoid1)) )
            {
               // Leading wildcard on the group column. A value G1 becomes %G1 in SQL and matches
               // any group ending in G1.
               AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV152Int_inventariowwds_4_ccsgrupoid1)");
            }
            else
            {
               GXv_int46[3] = 1;
            }
            // Numeric selectors take three operators: 0 for less than, 1 for equal, 2 for greater
            // than. A value of 0 is treated as not entered, so a comparison against 0 can never be
            // requested through a dynamic row.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV153Int_inventariowwds_5_ccscodigo1) )
            {
               // Strict comparison. With value 100, a row whose code is exactly 100 is not
               // counted.
               AddWhere(sWhereString, "([VELRANEXCodigo] < @AV153Int_inventariowwds_5_ccscodigo1)");
            }
            else
            {
               GXv_int46[4] = 1;
            }
            // Operator 1 asks for an exact code match with the same non-zero value.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV153Int_inventariowwds_5_ccscodigo1) )
            {
               AddWhere(sWhereString, "([VELRANEXCodigo] = @AV153Int_inventariowwds_5_ccscodigo1)");
            }
            else
            {
               GXv_int46[5] = 1;
            }
            // Operator 2 is the strict upper-side comparison. Operator 3 is not handled for
            // numeric selectors, so it leaves slots 4, 5 and 6 all at 1.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV153Int_inventariowwds_5_ccscodigo1) )
            {
               AddWhere(sWhereString, "([VELRANEXCodigo] > @AV153Int_inventariowwds_5_ccscodigo1)");
            }
            else
            {
               GXv_int46[6] = 1;
            }
            // The INV_RECORD selector follows the same two-mode text rule as the country and group
            // columns, using the record value argument.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_6_inv_record1)) )
            {
               AddWhere(sWhereString, "([INV_Record] like @lV154Int_inventariowwds_6_inv_record1)");
            }
            else
            {
               GXv_int46[7] = 1;
            }
            // Leading-wildcard match on INV_Record. A value 77 becomes %77 and matches any record
            // ending in 77.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_6_inv_record1)) )
            {
               AddWhere(sWhereString, "([INV_Record] like '%' + @lV154Int_inventariowwds_6_inv_record1)");
            }
            else
            {
               GXv_int46[8] = 1;
            }
            // INV_REPUESTO text filter. Its value is right-trimmed before the check, so trailing
            // spaces never decide whether the clause appears.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Int_inventariowwds_7_inv_repuesto1)) )
            {
               AddWhere(sWhereString, "([INV_Repuesto] like @lV155Int_inventariowwds_7_inv_repuesto1)");
            }
            else
            {
               GXv_int46[9] = 1;
            }
            // Leading-wildcard form for INV_Repuesto; slot 10 records when it is skipped.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Int_inventariowwds_7_inv_repuesto1)) )
            {
               AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV155Int_inventariowwds_7_inv_repuesto1)");
            }
            else
            {
               GXv_int46[10] = 1;
            }
            // Text filter on INV_RepuestoNombre, chosen by the INV_REPUESTONOMBRE selector with
            // operator 0.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_8_inv_repuestonombre1)) )
            {
               AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV156Int_inventariowwds_8_inv_repuestonombre1)");
            }
            else
            {
               GXv_int46[11] = 1;
            }
            // Leading-wildcard match on the name column. The SQL-side '%' lets any text come
            // before the bound value.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_8_inv_repuestonombre1)) )
            {
               AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV156Int_inventariowwds_8_inv_repuestonombre1)");
            }
            else
            {
               GXv_int46[12] = 1;
            }
            // Quantity uses the same three numeric operators as the code column. For example, with
            // selector INV_CANTIDAD, operator 2 and value 5, only the greater-than clause further
            // down is added: slot 15 stays 0 and slots 0–14 and 16–32 all become 1.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV157Int_inventariowwds_9_inv_cantidad1) )
            {
               // Less-than on quantity. A value of 0 is read as not entered, so "quantity below 0"
               // cannot be asked for here.
               AddWhere(sWhereString, "([INV_Cantidad] < @AV157Int_inventariowwds_9_inv_cantidad1)");
            }
            else
            {
               GXv_int46[13] = 1;
            }
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV157Int_inventariowwds_9_inv_cantidad1) )
            {
               // Exact quantity match, added only when the operator is 1 and the value is
               // non-zero.
               AddWhere(sWhereString, "([INV_Cantidad] = @AV157Int_inventariowwds_9_inv_cantidad1)");
            }
            else
            {
               GXv_int46[14] = 1;
            }
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV157Int_inventariowwds_9_inv_cantidad1) )
            {
               // Greater-than on quantity. With value 5, rows holding 6 or more are counted and
               // rows holding 5 are not.
               AddWhere(sWhereString, "([INV_Cantidad] > @AV157Int_inventariowwds_9_inv_cantidad1)");
            }
            else
            {
               GXv_int46[15] = 1;
            }
            // INV_MARCA text filter, operator 0, plain LIKE against the bound brand value.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Int_inventariowwds_10_inv_marca1)) )
            {
               AddWhere(sWhereString, "([INV_Marca] like @lV158Int_inventariowwds_10_inv_marca1)");
            }
            else
            {
               GXv_int46[16] = 1;
            }
            // Leading-wildcard brand match; slot 17 is set whenever it is skipped.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Int_inventariowwds_10_inv_marca1)) )
            {
               AddWhere(sWhereString, "([INV_Marca] like '%' + @lV158Int_inventariowwds_10_inv_marca1)");
            }
            else
            {
               GXv_int46[17] = 1;
            }
            // Date selectors take four operators: 0 for before, 1 for equal, 2 for after, 3 for a
            // range. DateTime.MinValue stands for no date entered, and no clause is added for it.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) )
            {
               // Strict before. A row dated on the given value itself is not counted.
               AddWhere(sWhereString, "([INV_FechaEnvio] < @AV159Int_inventariowwds_11_inv_fechaenvio1)");
            }
            else
            {
               GXv_int46[18] = 1;
            }
            // Equality on the ship date, bound through the same placeholder as the other
            // single-date comparisons.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] = @AV159Int_inventariowwds_11_inv_fechaenvio1)");
            }
            else
            {
               GXv_int46[19] = 1;
            }
            // Strict after on the ship date. Slot 20 is set whenever this clause is skipped.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] > @AV159Int_inventariowwds_11_inv_fechaenvio1)");
            }
            else
            {
               GXv_int46[20] = 1;
            }
            // Operator 3 adds the lower bound from the main date argument, inclusive. The upper
            // bound is checked separately in the next block, so the two ends of the range are
            // independent.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV159Int_inventariowwds_11_inv_fechaenvio1) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV159Int_inventariowwds_11_inv_fechaenvio1)");
            }
            else
            {
               GXv_int46[21] = 1;
            }
            // The upper bound comes from the _to argument and is tested on its own. If only the
            // lower date is filled, the range is open-ended upward; if only the upper is filled,
            // slot 21 is 1 and slot 22 stays 0. If both are MinValue, neither clause appears and
            // both slots are 1.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV160Int_inventariowwds_12_inv_fechaenvio_to1) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV160Int_inventariowwds_12_inv_fechaenvio_to1)");
            }
            else
            {
               GXv_int46[22] = 1;
            }
            // The last-purchase date repeats the four-operator date pattern, on slots 23–27.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
            }
            else
            {
               GXv_int46[23] = 1;
            }
            // Equality on the last-purchase date when the operator is 1.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
            }
            else
            {
               GXv_int46[24] = 1;
            }
            // Strict after on the last-purchase date, operator 2.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
            }
            else
            {
               GXv_int46[25] = 1;
            }
            // Inclusive lower end of the last-purchase range for operator 3, taken from the main
            // date argument.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV161Int_inventariowwds_13_inv_fechaultimacompra1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV161Int_inventariowwds_13_inv_fechaultimacompra1)");
            }
            else
            {
               GXv_int46[26] = 1;
            }
            // Inclusive upper end of the last-purchase range, read from its own _to argument. It
            // is added even when the lower end is MinValue.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV162Int_inventariowwds_14_inv_fechaultimacompra_to1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV162Int_inventariowwds_14_inv_fechaultimacompra_to1)");
            }
            else
            {
               GXv_int46[27] = 1;
            }
            // The last-sale date uses the same four-operator pattern on slots 28–32, the end of
            // the first row's block.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
            }
            else
            {
               GXv_int46[28] = 1;
            }
            // Equality on the last-sale date, operator 1.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
            }
            else
            {
               GXv_int46[29] = 1;
            }
            // Strict after on the last-sale date, operator 2.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
            }
            else
            {
               GXv_int46[30] = 1;
            }
            // Lower end of the last-sale range for operator 3, inclusive.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV163Int_inventariowwds_15_inv_fechaultimaventa1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV163Int_inventariowwds_15_inv_fechaultimaventa1)");
            }
            else
            {
               GXv_int46[31] = 1;
            }
            // Upper end of the last-sale range. This is the last condition of the first row, so
            // slot 32 closes its 33-slot block.
            if ( StringUtil.StrCmp(AV149Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 && ( AV150Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV164Int_inventariowwds_16_inv_fechaultimaventa_to1) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV164Int_inventariowwds_16_inv_fechaultimaventa_to1)");
            }
            else
            {
               GXv_int46[32] = 1;
            }
            // The second dynamic row repeats all 33 first-row conditions on slots 33–65. Each one
            // is additionally gated by the enabled flag, tested first. When that flag is false,
            // every slot from 33 to 65 becomes 1 whatever the selector, operator or values hold.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Int_inventariowwds_20_tbcountry2)) )
            {
               // A second-row country clause uses its own placeholder, so it can sit beside a
               // first-row country clause with a different value. Both then apply to the count.
               AddWhere(sWhereString, "([tbCountry] like @lV168Int_inventariowwds_20_tbcountry2)");
            }
            else
            {
               GXv_int46[33] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Int_inventariowwds_20_tbcountry2)) )
            {
               // Leading-wildcard country match for the second row; slot 34 records a skip.
               AddWhere(sWhereString, "([tbCountry] like '%' + @lV168Int_inventariowwds_20_tbcountry2)");
            }
            else
            {
               GXv_int46[34] = 1;
            }
            // Group text filter for the second row, operator 0.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_21_ccsgrupoid2)) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV169Int_inventariowwds_21_ccsgrupoid2)");
            }
            else
            {
               GXv_int46[35] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_21_ccsgrupoid2)) )
            {
               // Leading-wildcard group match for the second row.
               AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV169Int_inventariowwds_21_ccsgrupoid2)");
            }
            else
            {
               GXv_int46[36] = 1;
            }
            // Second-row code comparisons follow the same less/equal/greater mapping and the same
            // zero-means-unset rule, on slots 37–39.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV170Int_inventariowwds_22_ccscodigo2) )
            {
               AddWhere(sWhereString, "([VELRANEXCodigo] < @AV170Int_inventariowwds_22_ccscodigo2)");
            }
            else
            {
               GXv_int46[37] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV170Int_inventariowwds_22_ccscodigo2) )
            {
               // Exact code match for the second row, operator 1.
               AddWhere(sWhereString, "([VELRANEXCodigo] = @AV170Int_inventariowwds_22_ccscodigo2)");
            }
            else
            {
               GXv_int46[38] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV170Int_inventariowwds_22_ccscodigo2) )
            {
               // Strict greater-than on code for the second row, operator 2.
               AddWhere(sWhereString, "([VELRANEXCodigo] > @AV170Int_inventariowwds_22_ccscodigo2)");
            }
            else
            {
               GXv_int46[39] = 1;
            }
            // Record text filter for the second row. Its value is right-trimmed before the
            // emptiness check.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_23_inv_record2)) )
            {
               AddWhere(sWhereString, "([INV_Record] like @lV171Int_inventariowwds_23_inv_record2)");
            }
            else
            {
               GXv_int46[40] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_23_inv_record2)) )
            {
               // Leading-wildcard record match for the second row.
               AddWhere(sWhereString, "([INV_Record] like '%' + @lV171Int_inventariowwds_23_inv_record2)");
            }
            else
            {
               GXv_int46[41] = 1;
            }
            // Repuesto text filter for the second row, operator 0.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_24_inv_repuesto2)) )
            {
               AddWhere(sWhereString, "([INV_Repuesto] like @lV172Int_inventariowwds_24_inv_repuesto2)");
            }
            else
            {
               GXv_int46[42] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_24_inv_repuesto2)) )
            {
               // Leading-wildcard repuesto match for the second row, slot 43.
               AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV172Int_inventariowwds_24_inv_repuesto2)");
            }
            else
            {
               GXv_int46[43] = 1;
            }
            // Name text filter for the second row, operator 0.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_25_inv_repuestonombre2)) )
            {
               AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_25_inv_repuestonombre2)");
            }
            else
            {
               GXv_int46[44] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_25_inv_repuestonombre2)) )
            {
               // Leading-wildcard name match for the second row, slot 45.
               AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV173Int_inventariowwds_25_inv_repuestonombre2)");
            }
            else
            {
               GXv_int46[45] = 1;
            }
            // Second-row quantity comparisons on slots 46–48. If the first row also filters
            // quantity, both conditions apply. For example, row one "> 5" and row two "< 10"
            // together count rows holding 6 to 9.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (0==AV174Int_inventariowwds_26_inv_cantidad2) )
            {
               AddWhere(sWhereString, "([INV_Cantidad] < @AV174Int_inventariowwds_26_inv_cantidad2)");
            }
            else
            {
               GXv_int46[46] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (0==AV174Int_inventariowwds_26_inv_cantidad2) )
            {
               // Exact quantity for the second row, operator 1.
               AddWhere(sWhereString, "([INV_Cantidad] = @AV174Int_inventariowwds_26_inv_cantidad2)");
            }
            else
            {
               GXv_int46[47] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (0==AV174Int_inventariowwds_26_inv_cantidad2) )
            {
               // Strict greater-than on quantity for the second row.
               AddWhere(sWhereString, "([INV_Cantidad] > @AV174Int_inventariowwds_26_inv_cantidad2)");
            }
            else
            {
               GXv_int46[48] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Int_inventariowwds_27_inv_marca2)) )
            {
               // Brand text filter for the second row, operator 0.
               AddWhere(sWhereString, "([INV_Marca] like @lV175Int_inventariowwds_27_inv_marca2)");
            }
            else
            {
               GXv_int46[49] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Int_inventariowwds_27_inv_marca2)) )
            {
               // Leading-wildcard brand match for the second row, slot 50.
               AddWhere(sWhereString, "([INV_Marca] like '%' + @lV175Int_inventariowwds_27_inv_marca2)");
            }
            else
            {
               GXv_int46[50] = 1;
            }
            // Second-row ship-date conditions on slots 51–55, with MinValue meaning no date.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] < @AV176Int_inventariowwds_28_inv_fechaenvio2)");
            }
            else
            {
               GXv_int46[51] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) )
            {
               // Equality on ship date for the second row.
               AddWhere(sWhereString, "([INV_FechaEnvio] = @AV176Int_inventariowwds_28_inv_fechaenvio2)");
            }
            else
            {
               GXv_int46[52] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) )
            {
               // Strict after on ship date for the second row.
               AddWhere(sWhereString, "([INV_FechaEnvio] > @AV176Int_inventariowwds_28_inv_fechaenvio2)");
            }
            else
            {
               GXv_int46[53] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV176Int_inventariowwds_28_inv_fechaenvio2) )
            {
               // Lower end of the second-row ship-date range, inclusive, operator 3.
               AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV176Int_inventariowwds_28_inv_fechaenvio2)");
            }
            else
            {
               GXv_int46[54] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV177Int_inventariowwds_29_inv_fechaenvio_to2) )
            {
               // Upper end of the second-row ship-date range, tested independently of the lower
               // end.
               AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV177Int_inventariowwds_29_inv_fechaenvio_to2)");
            }
            else
            {
               GXv_int46[55] = 1;
            }
            // Second-row last-purchase conditions on slots 56–60.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
            }
            else
            {
               GXv_int46[56] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) )
            {
               // Equality on last-purchase date for the second row.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
            }
            else
            {
               GXv_int46[57] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) )
            {
               // Strict after on last-purchase date for the second row.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
            }
            else
            {
               GXv_int46[58] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV178Int_inventariowwds_30_inv_fechaultimacompra2) )
            {
               // Inclusive lower end of the second-row last-purchase range.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV178Int_inventariowwds_30_inv_fechaultimacompra2)");
            }
            else
            {
               GXv_int46[59] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV179Int_inventariowwds_31_inv_fechaultimacompra_to2) )
            {
               // Inclusive upper end of the second-row last-purchase range, taken from its own _to
               // argument.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV179Int_inventariowwds_31_inv_fechaultimacompra_to2)");
            }
            else
            {
               GXv_int46[60] = 1;
            }
            // Second-row last-sale conditions on slots 61–65.
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
            }
            else
            {
               GXv_int46[61] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) )
            {
               // Equality on last-sale date for the second row.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
            }
            else
            {
               GXv_int46[62] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) )
            {
               // Strict after on last-sale date for the second row.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
            }
            else
            {
               GXv_int46[63] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV180Int_inventariowwds_32_inv_fechaultimaventa2) )
            {
               // Inclusive lower end of the second-row last-sale range.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV180Int_inventariowwds_32_inv_fechaultimaventa2)");
            }
            else
            {
               GXv_int46[64] = 1;
            }
            if ( AV165Int_inventariowwds_17_dynamicfiltersenabled2 && StringUtil.StrCmp(AV166Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 && ( AV167Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV181Int_inventariowwds_33_inv_fechaultimaventa_to2) )
            {
               // Inclusive upper end of the second-row last-sale range. Slot 65 closes the second
               // row's block.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV181Int_inventariowwds_33_inv_fechaultimaventa_to2)");
            }
            else
            {
               GXv_int46[65] = 1;
            }
            // The third dynamic row repeats the same 33 conditions on slots 66–98, gated by its
            // own enabled flag. That flag is independent of the second row's flag, so the third
            // row can apply even when the second is off.
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Int_inventariowwds_37_tbcountry3)) )
            {
               AddWhere(sWhereString, "([tbCountry] like @lV185Int_inventariowwds_37_tbcountry3)");
            }
            else
            {
               GXv_int46[66] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Int_inventariowwds_37_tbcountry3)) )
            {
               // Leading-wildcard country match for the third row, slot 67.
               AddWhere(sWhereString, "([tbCountry] like '%' + @lV185Int_inventariowwds_37_tbcountry3)");
            }
            else
            {
               GXv_int46[67] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Int_inventariowwds_38_ccsgrupoid3)) )
            {
               // Group text filter for the third row, operator 0.
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV186Int_inventariowwds_38_ccsgrupoid3)");
            }
            else
            {
               GXv_int46[68] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Int_inventariowwds_38_ccsgrupoid3)) )
            {
               // Leading-wildcard group match for the third row.
               AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV186Int_inventariowwds_38_ccsgrupoid3)");
            }
            else
            {
               GXv_int46[69] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV187Int_inventariowwds_39_ccscodigo3) )
            {
               // Third-row code comparisons on slots 70–72. Zero still means no value.
               AddWhere(sWhereString, "([VELRANEXCodigo] < @AV187Int_inventariowwds_39_ccscodigo3)");
            }
            else
            {
               GXv_int46[70] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV187Int_inventariowwds_39_ccscodigo3) )
            {
               // Exact code match for the third row.
               AddWhere(sWhereString, "([VELRANEXCodigo] = @AV187Int_inventariowwds_39_ccscodigo3)");
            }
            else
            {
               GXv_int46[71] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV187Int_inventariowwds_39_ccscodigo3) )
            {
               // Strict greater-than on code for the third row.
               AddWhere(sWhereString, "([VELRANEXCodigo] > @AV187Int_inventariowwds_39_ccscodigo3)");
            }
            else
            {
               GXv_int46[72] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Int_inventariowwds_40_inv_record3)) )
            {
               // Record text filter for the third row.
               AddWhere(sWhereString, "([INV_Record] like @lV188Int_inventariowwds_40_inv_record3)");
            }
            else
            {
               GXv_int46[73] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Int_inventariowwds_40_inv_record3)) )
            {
               // Leading-wildcard record match for the third row.
               AddWhere(sWhereString, "([INV_Record] like '%' + @lV188Int_inventariowwds_40_inv_record3)");
            }
            else
            {
               GXv_int46[74] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Int_inventariowwds_41_inv_repuesto3)) )
            {
               // Repuesto text filter for the third row.
               AddWhere(sWhereString, "([INV_Repuesto] like @lV189Int_inventariowwds_41_inv_repuesto3)");
            }
            else
            {
               GXv_int46[75] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Int_inventariowwds_41_inv_repuesto3)) )
            {
               // Leading-wildcard repuesto match for the third row.
               AddWhere(sWhereString, "([INV_Repuesto] like '%' + @lV189Int_inventariowwds_41_inv_repuesto3)");
            }
            else
            {
               GXv_int46[76] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Int_inventariowwds_42_inv_repuestonombre3)) )
            {
               // Name text filter for the third row.
               AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV190Int_inventariowwds_42_inv_repuestonombre3)");
            }
            else
            {
               GXv_int46[77] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Int_inventariowwds_42_inv_repuestonombre3)) )
            {
               // Leading-wildcard name match for the third row, slot 78.
               AddWhere(sWhereString, "([INV_RepuestoNombre] like '%' + @lV190Int_inventariowwds_42_inv_repuestonombre3)");
            }
            else
            {
               GXv_int46[78] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (0==AV191Int_inventariowwds_43_inv_cantidad3) )
            {
               // Third-row quantity comparisons on slots 79–81.
               AddWhere(sWhereString, "([INV_Cantidad] < @AV191Int_inventariowwds_43_inv_cantidad3)");
            }
            else
            {
               GXv_int46[79] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (0==AV191Int_inventariowwds_43_inv_cantidad3) )
            {
               // Exact quantity for the third row.
               AddWhere(sWhereString, "([INV_Cantidad] = @AV191Int_inventariowwds_43_inv_cantidad3)");
            }
            else
            {
               GXv_int46[80] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (0==AV191Int_inventariowwds_43_inv_cantidad3) )
            {
               // Strict greater-than on quantity for the third row.
               AddWhere(sWhereString, "([INV_Cantidad] > @AV191Int_inventariowwds_43_inv_cantidad3)");
            }
            else
            {
               GXv_int46[81] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Int_inventariowwds_44_inv_marca3)) )
            {
               // Brand text filter for the third row.
               AddWhere(sWhereString, "([INV_Marca] like @lV192Int_inventariowwds_44_inv_marca3)");
            }
            else
            {
               GXv_int46[82] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Int_inventariowwds_44_inv_marca3)) )
            {
               // Leading-wildcard brand match for the third row, slot 83.
               AddWhere(sWhereString, "([INV_Marca] like '%' + @lV192Int_inventariowwds_44_inv_marca3)");
            }
            else
            {
               GXv_int46[83] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) )
            {
               // Third-row ship-date conditions on slots 84–88.
               AddWhere(sWhereString, "([INV_FechaEnvio] < @AV193Int_inventariowwds_45_inv_fechaenvio3)");
            }
            else
            {
               GXv_int46[84] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) )
            {
               // Equality on ship date for the third row.
               AddWhere(sWhereString, "([INV_FechaEnvio] = @AV193Int_inventariowwds_45_inv_fechaenvio3)");
            }
            else
            {
               GXv_int46[85] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) )
            {
               // Strict after on ship date for the third row.
               AddWhere(sWhereString, "([INV_FechaEnvio] > @AV193Int_inventariowwds_45_inv_fechaenvio3)");
            }
            else
            {
               GXv_int46[86] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV193Int_inventariowwds_45_inv_fechaenvio3) )
            {
               // Lower end of the third-row ship-date range.
               AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV193Int_inventariowwds_45_inv_fechaenvio3)");
            }
            else
            {
               GXv_int46[87] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV194Int_inventariowwds_46_inv_fechaenvio_to3) )
            {
               // Upper end of the third-row ship-date range, checked on its own.
               AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV194Int_inventariowwds_46_inv_fechaenvio_to3)");
            }
            else
            {
               GXv_int46[88] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) )
            {
               // Third-row last-purchase conditions on slots 89–93.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] < @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
            }
            else
            {
               GXv_int46[89] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) )
            {
               // Equality on last-purchase date for the third row.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] = @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
            }
            else
            {
               GXv_int46[90] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) )
            {
               // Strict after on last-purchase date for the third row.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] > @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
            }
            else
            {
               GXv_int46[91] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV195Int_inventariowwds_47_inv_fechaultimacompra3) )
            {
               // Lower end of the third-row last-purchase range.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV195Int_inventariowwds_47_inv_fechaultimacompra3)");
            }
            else
            {
               GXv_int46[92] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV196Int_inventariowwds_48_inv_fechaultimacompra_to3) )
            {
               // Upper end of the third-row last-purchase range.
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV196Int_inventariowwds_48_inv_fechaultimacompra_to3)");
            }
            else
            {
               GXv_int46[93] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) )
            {
               // Third-row last-sale conditions on slots 94–98.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] < @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
            }
            else
            {
               GXv_int46[94] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) )
            {
               // Equality on last-sale date for the third row.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] = @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
            }
            else
            {
               GXv_int46[95] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) )
            {
               // Strict after on last-sale date for the third row.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] > @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
            }
            else
            {
               GXv_int46[96] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV197Int_inventariowwds_49_inv_fechaultimaventa3) )
            {
               // Lower end of the third-row last-sale range.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV197Int_inventariowwds_49_inv_fechaultimaventa3)");
            }
            else
            {
               GXv_int46[97] = 1;
            }
            if ( AV182Int_inventariowwds_34_dynamicfiltersenabled3 && StringUtil.StrCmp(AV183Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 && ( AV184Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV198Int_inventariowwds_50_inv_fechaultimaventa_to3) )
            {
               // Upper end of the third-row last-sale range. Slot 98 is the last dynamic-row slot;
               // column filters start at 99.
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV198Int_inventariowwds_50_inv_fechaultimaventa_to3)");
            }
            else
            {
               GXv_int46[98] = 1;
            }
            // Column filters come next. They need no selector or enabled flag and apply whenever
            // their values are filled. Each text column has a pair of arguments: a _sel value for
            // an exact choice and a free text value for a LIKE match. The LIKE form is used only
            // while _sel is blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Int_inventariowwds_52_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Int_inventariowwds_51_tftbcountry)))
            {
               // Plain LIKE on country from the column filter. It is combined with any dynamic-row
               // country clauses, not replaced by them.
               AddWhere(sWhereString, "([tbCountry] like @lV199Int_inventariowwds_51_tftbcountry)");
            }
            else
            {
               // Slot 99 is set when _sel is filled or the text is blank. If both arguments are
               // filled, only the exact match below applies.
               GXv_int46[99] = 1;
            }
            // A non-blank _sel takes priority over the text value and gives an exact equality
            // match.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Int_inventariowwds_52_tftbcountry_sel)))
            {
               // Equality on tbCountry with the selected value, bound to its own placeholder.
               AddWhere(sWhereString, "([tbCountry] = @AV200Int_inventariowwds_52_tftbcountry_sel)");
            }
            else
            {
               GXv_int46[100] = 1;
            }
            // The group column filter follows the same rule: LIKE only when nothing is selected.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Int_inventariowwds_54_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Int_inventariowwds_53_tfccsgrupoid)))
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV201Int_inventariowwds_53_tfccsgrupoid)");
            }
            else
            {
               GXv_int46[101] = 1;
            }
            // An exact group selection replaces the group LIKE filter; slot 102 marks it as
            // skipped when the selection is blank.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Int_inventariowwds_54_tfccsgrupoid_sel)))
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV202Int_inventariowwds_54_tfccsgrupoid_sel)");
            }
            else
            {
               GXv_int46[102] = 1;
            }
            // Numeric column filters form an inclusive from/to range. Each end is tested
            // separately, and 0 means unset. For example, from 10 and to 0 adds only ">= 10",
            // leaves slot 103 at 0 and sets slot 104 to 1.
            if ( ! (0==AV203Int_inventariowwds_55_tfccscodigo) )
            {
               AddWhere(sWhereString, "([VELRANEXCodigo] >= @AV203Int_inventariowwds_55_tfccscodigo)");
            }
            else
            {
               GXv_int46[103] = 1;
            }
            // The inclusive upper code bound. Because 0 means unset, an upper bound of 0 cannot be
            // expressed.
            if ( ! (0==AV204Int_inventariowwds_56_tfccscodigo_to) )
            {
               AddWhere(sWhereString, "([VELRANEXCodigo] <= @AV204Int_inventariowwds_56_tfccscodigo_to)");
            }
            else
            {
               GXv_int46[104] = 1;
            }
            // Record column filter: LIKE on the text only while no exact record is selected.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Int_inventariowwds_58_tfinv_record_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Int_inventariowwds_57_tfinv_record)))
            {
               AddWhere(sWhereString, "([INV_Record] like @lV205Int_inventariowwds_57_tfinv_record)");
            }
            else
            {
               GXv_int46[105] = 1;
            }
            // An exact record selection, when non-blank, gives an equality clause on INV_Record.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Int_inventariowwds_58_tfinv_record_sel)))
            {
               AddWhere(sWhereString, "([INV_Record] = @AV206Int_inventariowwds_58_tfinv_record_sel)");
            }
            else
            {
               GXv_int46[106] = 1;
            }
            // Repuesto column filter: LIKE only while the _sel value is blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Int_inventariowwds_60_tfinv_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Int_inventariowwds_59_tfinv_repuesto)))
            {
               AddWhere(sWhereString, "([INV_Repuesto] like @lV207Int_inventariowwds_59_tfinv_repuesto)");
            }
            else
            {
               GXv_int46[107] = 1;
            }
            // Exact repuesto selection, slot 108.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Int_inventariowwds_60_tfinv_repuesto_sel)))
            {
               AddWhere(sWhereString, "([INV_Repuesto] = @AV208Int_inventariowwds_60_tfinv_repuesto_sel)");
            }
            else
            {
               GXv_int46[108] = 1;
            }
            // Name column filter: LIKE only while the _sel value is blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Int_inventariowwds_62_tfinv_repuestonombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Int_inventariowwds_61_tfinv_repuestonombre)))
            {
               AddWhere(sWhereString, "([INV_RepuestoNombre] like @lV209Int_inventariowwds_61_tfinv_repuestonombre)");
            }
            else
            {
               GXv_int46[109] = 1;
            }
            // Exact name selection, slot 110.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Int_inventariowwds_62_tfinv_repuestonombre_sel)))
            {
               AddWhere(sWhereString, "([INV_RepuestoNombre] = @AV210Int_inventariowwds_62_tfinv_repuestonombre_sel)");
            }
            else
            {
               GXv_int46[110] = 1;
            }
            // Inclusive lower quantity bound. Zero means unset, so "quantity at least 0" is never
            // added.
            if ( ! (0==AV211Int_inventariowwds_63_tfinv_cantidad) )
            {
               AddWhere(sWhereString, "([INV_Cantidad] >= @AV211Int_inventariowwds_63_tfinv_cantidad)");
            }
            else
            {
               GXv_int46[111] = 1;
            }
            // Inclusive upper quantity bound. From 3 and to 8 adds both clauses and counts rows
            // holding 3 through 8.
            if ( ! (0==AV212Int_inventariowwds_64_tfinv_cantidad_to) )
            {
               AddWhere(sWhereString, "([INV_Cantidad] <= @AV212Int_inventariowwds_64_tfinv_cantidad_to)");
            }
            else
            {
               GXv_int46[112] = 1;
            }
            // Brand column filter: LIKE only while no exact brand is selected.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Int_inventariowwds_66_tfinv_marca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Int_inventariowwds_65_tfinv_marca)))
            {
               AddWhere(sWhereString, "([INV_Marca] like @lV213Int_inventariowwds_65_tfinv_marca)");
            }
            else
            {
               GXv_int46[113] = 1;
            }
            // Exact brand selection, slot 114.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Int_inventariowwds_66_tfinv_marca_sel)))
            {
               AddWhere(sWhereString, "([INV_Marca] = @AV214Int_inventariowwds_66_tfinv_marca_sel)");
            }
            else
            {
               GXv_int46[114] = 1;
            }
            // Date column filters are inclusive from/to pairs, with MinValue meaning unset on
            // either side. This one is the lower ship-date bound.
            if ( ! (DateTime.MinValue==AV215Int_inventariowwds_67_tfinv_fechaenvio) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] >= @AV215Int_inventariowwds_67_tfinv_fechaenvio)");
            }
            else
            {
               GXv_int46[115] = 1;
            }
            // Upper ship-date bound, independent of the lower one.
            if ( ! (DateTime.MinValue==AV216Int_inventariowwds_68_tfinv_fechaenvio_to) )
            {
               AddWhere(sWhereString, "([INV_FechaEnvio] <= @AV216Int_inventariowwds_68_tfinv_fechaenvio_to)");
            }
            else
            {
               GXv_int46[116] = 1;
            }
            // Lower last-purchase bound.
            if ( ! (DateTime.MinValue==AV217Int_inventariowwds_69_tfinv_fechaultimacompra) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] >= @AV217Int_inventariowwds_69_tfinv_fechaultimacompra)");
            }
            else
            {
               GXv_int46[117] = 1;
            }
            // Upper last-purchase bound.
            if ( ! (DateTime.MinValue==AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaCompra] <= @AV218Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
            }
            else
            {
               GXv_int46[118] = 1;
            }
            // Lower last-sale bound.
            if ( ! (DateTime.MinValue==AV219Int_inventariowwds_71_tfinv_fechaultimaventa) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] >= @AV219Int_inventariowwds_71_tfinv_fechaultimaventa)");
            }
            else
            {
               GXv_int46[119] = 1;
            }
            // Upper last-sale bound. Slot 120 is the final slot, which is why the array holds 121
            // entries.
            if ( ! (DateTime.MinValue==AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
            {
               AddWhere(sWhereString, "([INV_FechaUltimaVenta] <= @AV220Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
            }
            else
            {
               GXv_int46[120] = 1;
            }
            // Joining with the builder converts it to its text. When no clause was added, the
            // result is exactly the bare count statement.
            sOrderString = scmdbuf + sWhereString;
            // The ordering chain covers order keys 1 to 11 in both directions plus a fallback.
            // Every branch appends an empty string, so the returned text is the same for any
            // ordering input. A count returns a single value, so row order does not affect it.
            if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
            {
               sOrderString = sOrderString + "";
            }
            else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
            {
               sOrderString = sOrderString + "";
            }
            else
            {
               // The fallback catches any order key outside 1–11, such as 0, and also appends
               // nothing.
               sOrderString = sOrderString + "";
            }
            // Element 0 carries the finished statement. For example, with selector INV_CANTIDAD,
            // operator 2 and value 5 in the first row, both other rows disabled and no column
            // filters, it is the count head plus one greater-than clause on INV_Cantidad.
            GXv_Object47[0] = sOrderString;
            // Element 1 is the flag array itself. In the example above, every slot except 15 holds
            // 1.
            GXv_Object47[1] = GXv_int46;
            // The caller receives both parts together. It must read element 1 by the slot numbers
            // fixed by the order of the checks above.
            return GXv_Object47 ;
         }

    }

}
