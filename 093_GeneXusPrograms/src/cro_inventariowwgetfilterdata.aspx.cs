/*
 * Builds the SQL text for a filtered read of the CRO_Inventario table, paired with an array of
 * per-condition flags. The one method starts from a fixed SELECT and tests three dynamic filter
 * rows, each made of a selector naming a column, an operator code and a value. It then tests a set
 * of per-column filters and passes each condition that applies to AddWhere. Every candidate
 * condition owns one fixed slot in a 128-entry short array, and that slot is set to 1 when the
 * condition is left out. The finished text, ordered by CROINV_Empresa, and the flag array are
 * returned together in a two-element object array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cro_inventariowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The parameters come in groups. Filter row 1 supplies a selector, an operator and one value
      /// per filterable column, with an extra "_to" date for each date column. Rows 2 and 3 have
      /// the same shape, each with an enable flag in front. Then come the column-filter values,
      /// then a group named after the table columns. Values never go into the SQL text. Each one
      /// only decides whether its condition is added, and the condition names the value as an
      /// @-parameter.
      /// </summary>
      protected Object[] conditional_P00B03( IGxContext context ,
                                             string AV105Cro_inventariowwds_1_dynamicfiltersselector1 ,
                                             short AV106Cro_inventariowwds_2_dynamicfiltersoperator1 ,
                                             string AV107Cro_inventariowwds_3_tbcountry1 ,
                                             int AV108Cro_inventariowwds_4_croinv_velranex1 ,
                                             int AV109Cro_inventariowwds_5_croinv_mandante1 ,
                                             int AV110Cro_inventariowwds_6_croinv_modulo1 ,
                                             int AV111Cro_inventariowwds_7_croinv_ninv1 ,
                                             int AV112Cro_inventariowwds_8_croinv_nc1 ,
                                             string AV113Cro_inventariowwds_9_croinv_empresa1 ,
                                             short AV114Cro_inventariowwds_10_croinv_homologado1 ,
                                             string AV115Cro_inventariowwds_11_croinv_cargausuario1 ,
                                             DateTime AV116Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
                                             DateTime AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
                                             DateTime AV118Cro_inventariowwds_14_croinv_cargafecha1 ,
                                             DateTime AV119Cro_inventariowwds_15_croinv_cargafecha_to1 ,
                                             string AV120Cro_inventariowwds_16_croinv_cargahora1 ,
                                             bool AV121Cro_inventariowwds_17_dynamicfiltersenabled2 ,
                                             string AV122Cro_inventariowwds_18_dynamicfiltersselector2 ,
                                             short AV123Cro_inventariowwds_19_dynamicfiltersoperator2 ,
                                             string AV124Cro_inventariowwds_20_tbcountry2 ,
                                             int AV125Cro_inventariowwds_21_croinv_velranex2 ,
                                             int AV126Cro_inventariowwds_22_croinv_mandante2 ,
                                             int AV127Cro_inventariowwds_23_croinv_modulo2 ,
                                             int AV128Cro_inventariowwds_24_croinv_ninv2 ,
                                             int AV129Cro_inventariowwds_25_croinv_nc2 ,
                                             string AV130Cro_inventariowwds_26_croinv_empresa2 ,
                                             short AV131Cro_inventariowwds_27_croinv_homologado2 ,
                                             string AV132Cro_inventariowwds_28_croinv_cargausuario2 ,
                                             DateTime AV133Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
                                             DateTime AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
                                             DateTime AV135Cro_inventariowwds_31_croinv_cargafecha2 ,
                                             DateTime AV136Cro_inventariowwds_32_croinv_cargafecha_to2 ,
                                             string AV137Cro_inventariowwds_33_croinv_cargahora2 ,
                                             bool AV138Cro_inventariowwds_34_dynamicfiltersenabled3 ,
                                             string AV139Cro_inventariowwds_35_dynamicfiltersselector3 ,
                                             short AV140Cro_inventariowwds_36_dynamicfiltersoperator3 ,
                                             string AV141Cro_inventariowwds_37_tbcountry3 ,
                                             int AV142Cro_inventariowwds_38_croinv_velranex3 ,
                                             int AV143Cro_inventariowwds_39_croinv_mandante3 ,
                                             int AV144Cro_inventariowwds_40_croinv_modulo3 ,
                                             int AV145Cro_inventariowwds_41_croinv_ninv3 ,
                                             int AV146Cro_inventariowwds_42_croinv_nc3 ,
                                             string AV147Cro_inventariowwds_43_croinv_empresa3 ,
                                             short AV148Cro_inventariowwds_44_croinv_homologado3 ,
                                             string AV149Cro_inventariowwds_45_croinv_cargausuario3 ,
                                             DateTime AV150Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
                                             DateTime AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
                                             DateTime AV152Cro_inventariowwds_48_croinv_cargafecha3 ,
                                             DateTime AV153Cro_inventariowwds_49_croinv_cargafecha_to3 ,
                                             string AV154Cro_inventariowwds_50_croinv_cargahora3 ,
                                             string AV156Cro_inventariowwds_52_tftbcountry_sel ,
                                             string AV155Cro_inventariowwds_51_tftbcountry ,
                                             int AV157Cro_inventariowwds_53_tfcroinv_velranex ,
                                             int AV158Cro_inventariowwds_54_tfcroinv_velranex_to ,
                                             int AV159Cro_inventariowwds_55_tfcroinv_mandante ,
                                             int AV160Cro_inventariowwds_56_tfcroinv_mandante_to ,
                                             int AV161Cro_inventariowwds_57_tfcroinv_modulo ,
                                             int AV162Cro_inventariowwds_58_tfcroinv_modulo_to ,
                                             int AV163Cro_inventariowwds_59_tfcroinv_ninv ,
                                             int AV164Cro_inventariowwds_60_tfcroinv_ninv_to ,
                                             string AV166Cro_inventariowwds_62_tfcroinv_empresa_sel ,
                                             string AV165Cro_inventariowwds_61_tfcroinv_empresa ,
                                             short AV167Cro_inventariowwds_63_tfcroinv_homologado ,
                                             short AV168Cro_inventariowwds_64_tfcroinv_homologado_to ,
                                             string AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
                                             string AV169Cro_inventariowwds_65_tfcroinv_cargausuario ,
                                             DateTime AV171Cro_inventariowwds_67_tfcroinv_cargafecha ,
                                             DateTime AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
                                             string AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
                                             string AV173Cro_inventariowwds_69_tfcroinv_cargahora ,
                                             string A1tbCountry ,
                                             int A1071CROINV_VELRANEX ,
                                             int A1035CROINV_Mandante ,
                                             int A1036CROINV_Modulo ,
                                             int A1037CROINV_NINV ,
                                             int A1038CROINV_NC ,
                                             string A1072CROINV_Empresa ,
                                             short A1070CROINV_Homologado ,
                                             string A1067CROINV_CargaUsuario ,
                                             DateTime A1066CROINV_FechaRecepSocio ,
                                             DateTime A1068CROINV_CargaFecha ,
                                             string A1069CROINV_CargaHora )
      {
         // Gathers the conditions chosen below. It starts empty and stays empty when no test
         // passes, so in that case the returned text is just the SELECT followed by the ORDER BY,
         // reading the whole table.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There is one slot per candidate condition, in the order the tests run: 0 to 35 for
         // filter row 1, 36 to 71 for row 2, 72 to 107 for row 3 and 108 to 127 for the column
         // filters. A new short array starts at 0. A slot still at 0 therefore marks a condition
         // that was added, and a 1 marks one that was skipped. Adding or removing a test means
         // resizing the array and shifting every later index to match.
         short[] GXv_int1 = new short[128];
         // This is the result pair. Slot 0 receives the SQL text and slot 1 the flag array, and
         // both are filled only after all tests have run.
         Object[] GXv_Object2 = new Object[2];
         // The column list is fixed no matter which filters apply. Only the condition text and the
         // trailing ORDER BY are appended to it. Anything that reads these columns by position
         // depends on this order, which starts with CROINV_Empresa and ends with tbCountry.
         scmdbuf = "SELECT [CROINV_Empresa], [CROINV_CargaHora], [CROINV_CargaFecha], [CROINV_FechaRecepSocio], [CROINV_CargaUsuario], [CROINV_Homologado], [CROINV_NC], [CROINV_NINV], [CROINV_Modulo], [CROINV_Mandante], [CROINV_VELRANEX], [tbCountry] FROM [CRO_Inventario]";
         // Filter row 1 has no enable flag, so its tests run on every call. For example, selector
         // TBCOUNTRY with operator 0 and value "abc" adds the first like condition whatever rows 2
         // and 3 hold. A value made only of trailing spaces is empty after RTrim and adds nothing,
         // and its slot is set to 1.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1)) ) )
         {
            // Text conditions bind a parameter whose name starts with lV, not the AV value tested
            // above. The pattern text therefore is not built in this method, and operator 0 adds
            // no wildcard of its own in the SQL.
            AddWhere(sWhereString, "([tbCountry] like @lV107Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 is set whenever the operator-0 tbCountry condition is not added. That
            // includes the case where row 1 selects a different column entirely, or uses operator
            // 1 on tbCountry.
            GXv_int1[0] = 1;
         }
         // Operator 1 for text differs from operator 0 only by a '%' placed in front of the
         // pattern inside the SQL. Row 1 has exactly one operator code, so at most one condition
         // of this pair can be added.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_inventariowwds_3_tbcountry1)) ) )
         {
            // With value "abc" and operator 1, the SQL concatenates '%' with the bound pattern, so
            // any characters may come before the pattern in a stored tbCountry. With operator 0
            // the stored text has to match the pattern from its first character.
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV107Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 belongs to the operator-1 tbCountry test. When row 1 is not a country filter,
            // slots 0 and 1 both end up as 1.
            GXv_int1[1] = 1;
         }
         // Numeric operators run 0 for less than, 1 for equal and 2 for greater than. A value of
         // zero counts as no filter, so a filter row cannot select rows where the column is
         // exactly 0. For example, VELRANEX with operator 2 and value 5 keeps rows with CROINV_VELRANEX
         // above 5.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            // Numeric conditions bind the AV-named value directly. There is no lV pattern
            // parameter as the text filters use, because the comparison is a plain relational
            // operator.
            AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV108Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            // Slot 2 is 1 for any other selector, any other operator or a zero value. For a row-1
            // VELRANEX filter with operator 1 and a nonzero value, slot 3 is the only one of slots
            // 2 to 4 left at 0.
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            // With value 7 and operator 1, only rows whose VELRANEX equals 7 satisfy this
            // condition, and slots 2 and 4 record the other two operators as skipped.
            AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV108Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV108Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            // Greater-than closes the VELRANEX triple. An operator code of 3 or more with this
            // selector matches none of the three tests, adds nothing and leaves slots 2, 3 and 4
            // all at 1.
            AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV108Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Mandante repeats the three-operator scheme on slots 5 to 7. Each test repeats the
         // selector comparison. A row-1 selector of CROINV_MANDANTE therefore cannot also trigger
         // a VELRANEX test, because both use the same selector variable.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] < @AV109Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            // Slot 5 also becomes 1 when the Mandante value is 0, even if the selector and
            // operator match. Zero is never bound as a parameter.
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            // Equality on Mandante, bound under the row-1 parameter name. Row 2 and row 3 use
            // their own differently numbered names, so the same column can appear under several
            // parameters in one statement.
            AddWhere(sWhereString, "([CROINV_Mandante] = @AV109Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            // With operator 2 and value 3, rows with a Mandante of 4 or more pass when the column
            // holds whole numbers, since the comparison is strict. Slot 7 stays 0 in that case.
            AddWhere(sWhereString, "([CROINV_Mandante] > @AV109Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Modulo takes slots 8 to 10 with the same rules as the columns before it. The value is
         // an int, and the matching test adds one condition bound to that int.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] < @AV110Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            // Operator 1 on Modulo adds an equality, leaves slot 9 at 0 and sets slots 8 and 10 to
            // 1, because their operator checks fail.
            AddWhere(sWhereString, "([CROINV_Modulo] = @AV110Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] > @AV110Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // NINV takes slots 11 to 13. For example, operator 0 with value 100 adds NINV < 100 and
         // leaves slot 11 at 0. The same row with value 0 adds no NINV condition and sets all
         // three slots to 1.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] < @AV111Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            // Equality on NINV. As with every numeric test here, the selector comparison, the
            // operator check and the nonzero check must all hold, and any single failure sends
            // control to the else branch.
            AddWhere(sWhereString, "([CROINV_NINV] = @AV111Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV111Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] > @AV111Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // NC takes slots 14 to 16. NC can be filtered only through the dynamic rows, because the
         // column filters near the end have no NC range.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] < @AV112Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
         {
            // Operator 1 on NC adds equality, so a row-1 NC filter of 12 keeps only NC 12. Slots
            // 14 and 16 are marked skipped.
            AddWhere(sWhereString, "([CROINV_NC] = @AV112Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV112Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] > @AV112Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // The Empresa text filter uses slots 17 and 18 with the same two-operator like scheme as
         // tbCountry. Operators 2 and 3 have no text test, so they add nothing for this selector.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1)) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV113Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_inventariowwds_9_croinv_empresa1)) ) )
         {
            // The leading '%' is concatenated in SQL, ahead of the lV-named Empresa pattern, just
            // as for tbCountry operator 1.
            AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV113Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Homologado is declared short but is tested like the int columns, on slots 19 to 21. A
         // zero value again switches the test off.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] < @AV114Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            // Equality on Homologado. For example, value 1 with operator 1 keeps rows whose
            // Homologado is 1. The "greater than" and "less than" slots 19 and 21 become 1.
            AddWhere(sWhereString, "([CROINV_Homologado] = @AV114Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV114Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] > @AV114Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // CargaUsuario is a text filter on slots 22 and 23. It uses a like pattern bound through
         // its lV-named parameter, and RTrim decides whether the typed value counts as empty.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_inventariowwds_11_croinv_cargausuario1)) ) )
         {
            // The leading-wildcard form of the CargaUsuario filter. Slot 23 is the last
            // CargaUsuario slot before the dates.
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV115Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Date filters treat DateTime.MinValue as unset, the date counterpart of the zero rule
         // for numbers. FechaRecepSocio accepts operators 0 to 3 and so needs five slots, 24 to
         // 28.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            // Equality on a date compares the full DateTime value bound as the parameter. Whether
            // a time part makes matches stricter depends on the stored column, which this method
            // does not adjust.
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Operator 3 is a range and is split into two independent conditions. This one checks the
         // lower date, and the next one checks the separate _to parameter. Each side is dropped on
         // its own when its date is MinValue, so a range with only a start becomes an open "on or
         // after" filter.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV116Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV116Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // This is the upper end of the operator-3 range, tested only against the _to value. With
         // start day D1 and end day D2 both bounds are added and slots 27 and 28 stay 0. With only
         // D2 set, slot 27 is 1, slot 28 is 0, and the filter reads "on or before D2". Nothing
         // compares the two dates, so a start later than the end still adds both.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV117Cro_inventariowwds_13_croinv_fecharecepsocio_to1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // CargaFecha repeats the FechaRecepSocio scheme on slots 29 to 33, with four operator
         // codes and the same MinValue rule for both ends.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // Lower end of the CargaFecha range under operator 3. Slot 32 is set when the start date
         // is MinValue, even while the end date still adds its own condition.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV118Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV118Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // Upper end of the CargaFecha range. Operators 0, 1 and 2 never reach this test, so the
         // _to value is ignored unless the operator is 3.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV119Cro_inventariowwds_15_croinv_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV119Cro_inventariowwds_15_croinv_cargafecha_to1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // CargaHora is filtered as text with like patterns, not as a time value, on slots 34 and
         // 35. These are the last slots of row 1, so row 1 always accounts for exactly 36 slots.
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV120Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV105Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV106Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_inventariowwds_16_croinv_cargahora1)) ) )
         {
            // Operator 1 on CargaHora puts a '%' in front of the pattern. This pair closes row 1,
            // and the next test begins row 2.
            AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV120Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Row 2 starts here and repeats row 1's 36 tests in the same order on slots 36 to 71.
         // Each test also requires row 2's enable flag. When that flag is false, slots 36 to 71
         // all become 1, whatever the selector and value hold.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV124Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            // Slot 36 is row 2's counterpart of slot 0. The offset is the same for every test, so
            // slot n of row 1 matches slot n + 36 of row 2 and slot n + 72 of row 3.
            GXv_int1[36] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_inventariowwds_20_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV124Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // Rows may name the same column. Row 1 with VELRANEX > 5 and row 2 with VELRANEX < 10
         // both get added, under distinct parameter names, so one column can carry bounds from two
         // rows at once.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV125Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV125Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV125Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // Row 2 Mandante takes slots 41 to 43. The enable flag is checked first in the condition,
         // before the selector.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] < @AV126Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] = @AV126Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV126Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] > @AV126Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] < @AV127Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] = @AV127Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV127Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] > @AV127Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] < @AV128Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] = @AV128Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV128Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] > @AV128Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // Row 2 NC takes slots 50 to 52, with the same zero-value rule as row 1.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] < @AV129Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] = @AV129Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV129Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] > @AV129Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // Row 2 Empresa text filter, slots 53 and 54. Like every text value, it must be non-blank
         // after RTrim and is matched through its own lV parameter.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2)) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV130Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_inventariowwds_26_croinv_empresa2)) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV130Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] < @AV131Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] = @AV131Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV131Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] > @AV131Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_inventariowwds_28_croinv_cargausuario2)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV132Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // Row 2 date filters keep the MinValue rule and all four operators. FechaRecepSocio uses
         // slots 60 to 64.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV133Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV133Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         // The upper end of row 2's FechaRecepSocio range reads row 2's own _to parameter, never
         // row 1's, so each row's range is independent.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV134Cro_inventariowwds_30_croinv_fecharecepsocio_to2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV135Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV135Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // Upper end of row 2's CargaFecha range, slot 69. It is added only with the row enabled,
         // the CARGAFECHA selector, operator 3 and a _to date other than MinValue.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV136Cro_inventariowwds_32_croinv_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV136Cro_inventariowwds_32_croinv_cargafecha_to2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // This is row 2's last text pair, on slots 70 and 71. After it, every row-2 slot has been
         // either left at 0 or set to 1.
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV137Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV121Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV122Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV123Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_inventariowwds_33_croinv_cargahora2)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV137Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Row 3 covers slots 72 to 107 and is gated by its own enable flag in the same way. Its
         // tests do not look at row 2's flag, so row 3 can filter while row 2 is switched off.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV141Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_inventariowwds_37_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV141Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         // Row 3 VELRANEX takes slots 74 to 76. Each row binds its own numbered value parameter,
         // here the one with the 3 suffix.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] < @AV142Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] = @AV142Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV142Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(sWhereString, "([CROINV_VELRANEX] > @AV142Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] < @AV143Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] = @AV143Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV143Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] > @AV143Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] < @AV144Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] = @AV144Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV144Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] > @AV144Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] < @AV145Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] = @AV145Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV145Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] > @AV145Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // Row 3 NC, slots 86 to 88. For example, with the row enabled, operator 2 and value 4,
         // only NC > 4 is added and slot 88 stays 0.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] < @AV146Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] = @AV146Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV146Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(sWhereString, "([CROINV_NC] > @AV146Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3)) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV147Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_43_croinv_empresa3)) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like '%' + @lV147Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] < @AV148Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] = @AV148Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV148Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] > @AV148Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Cro_inventariowwds_45_croinv_cargausuario3)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like '%' + @lV149Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] < @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] = @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] > @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // Row 3 FechaRecepSocio range, lower end on slot 99. It follows the same split-range rule
         // as rows 1 and 2.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] >= @AV150Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // Row 3 FechaRecepSocio range, upper end on slot 100, tested only against row 3's _to
         // date.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3) ) )
         {
            AddWhere(sWhereString, "([CROINV_FechaRecepSocio] <= @AV151Cro_inventariowwds_47_croinv_fecharecepsocio_to3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] < @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] = @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] > @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV152Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV152Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // Upper end of row 3's CargaFecha range, slot 105.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV153Cro_inventariowwds_49_croinv_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV153Cro_inventariowwds_49_croinv_cargafecha_to3)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Row 3's final text pair, slots 106 and 107, ends the dynamic filter tests. The column
         // filters that follow start at slot 108.
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV154Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV138Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV139Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV140Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_inventariowwds_50_croinv_cargahora3)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like '%' + @lV154Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // The column filters begin here. They apply regardless of the dynamic rows' selectors and
         // enable flags. For text columns a selected value (_sel) takes priority: the like test
         // runs only when _sel is blank and the free text is not.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Cro_inventariowwds_51_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV155Cro_inventariowwds_51_tftbcountry)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         // This is an exact match on the selected value. For example, _sel "abc" with free text
         // "ab" adds only the equality, leaving slot 108 at 1 and slot 109 at 0. With both blank,
         // both slots are 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_52_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV156Cro_inventariowwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // Numeric column filters are inclusive ranges with independent bounds. A zero bound is
         // ignored, so only a "from" of 10 means VELRANEX >= 10 with no upper limit.
         if ( ! (0==AV157Cro_inventariowwds_53_tfcroinv_velranex) )
         {
            // Slot 110 holds the lower VELRANEX bound and slot 111 the upper. With from 10 and to
            // 20, both conditions are added and both slots stay 0.
            AddWhere(sWhereString, "([CROINV_VELRANEX] >= @AV157Cro_inventariowwds_53_tfcroinv_velranex)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         // Upper bound for VELRANEX. Zero again means unset, so a range cannot end at 0.
         if ( ! (0==AV158Cro_inventariowwds_54_tfcroinv_velranex_to) )
         {
            // The two bounds are never compared with each other, so from 20 and to 10 still adds
            // both conditions.
            AddWhere(sWhereString, "([CROINV_VELRANEX] <= @AV158Cro_inventariowwds_54_tfcroinv_velranex_to)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // Mandante range, slots 112 and 113, under the same rules as VELRANEX. Either bound may
         // be set alone.
         if ( ! (0==AV159Cro_inventariowwds_55_tfcroinv_mandante) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] >= @AV159Cro_inventariowwds_55_tfcroinv_mandante)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! (0==AV160Cro_inventariowwds_56_tfcroinv_mandante_to) )
         {
            AddWhere(sWhereString, "([CROINV_Mandante] <= @AV160Cro_inventariowwds_56_tfcroinv_mandante_to)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // Inclusive range on Modulo, with the same rules as VELRANEX.
         if ( ! (0==AV161Cro_inventariowwds_57_tfcroinv_modulo) )
         {
            // Lower Modulo bound, slot 114. It is bound by the column-filter parameter name,
            // separate from any dynamic-row Modulo value.
            AddWhere(sWhereString, "([CROINV_Modulo] >= @AV161Cro_inventariowwds_57_tfcroinv_modulo)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! (0==AV162Cro_inventariowwds_58_tfcroinv_modulo_to) )
         {
            AddWhere(sWhereString, "([CROINV_Modulo] <= @AV162Cro_inventariowwds_58_tfcroinv_modulo_to)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // Inclusive range on NINV, with the same rules as VELRANEX.
         if ( ! (0==AV163Cro_inventariowwds_59_tfcroinv_ninv) )
         {
            // Lower NINV bound, slot 116. This bound and a row-level NINV filter can both be
            // active in the same statement.
            AddWhere(sWhereString, "([CROINV_NINV] >= @AV163Cro_inventariowwds_59_tfcroinv_ninv)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! (0==AV164Cro_inventariowwds_60_tfcroinv_ninv_to) )
         {
            AddWhere(sWhereString, "([CROINV_NINV] <= @AV164Cro_inventariowwds_60_tfcroinv_ninv_to)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Empresa column filter, slots 118 and 119, with the same _sel-over-text priority as
         // tbCountry. A filled _sel silences the like test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Cro_inventariowwds_61_tfcroinv_empresa)) ) )
         {
            AddWhere(sWhereString, "([CROINV_Empresa] like @lV165Cro_inventariowwds_61_tfcroinv_empresa)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)) )
         {
            // Exact Empresa match on the selected value. Exactly one of slots 118 and 119 can be
            // 0, and both are 1 when _sel and the text are blank.
            AddWhere(sWhereString, "([CROINV_Empresa] = @AV166Cro_inventariowwds_62_tfcroinv_empresa_sel)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Homologado range, slots 120 and 121. Both bounds are shorts, and a zero bound is
         // ignored, so a range of 0 to 0 adds no condition at all.
         if ( ! (0==AV167Cro_inventariowwds_63_tfcroinv_homologado) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] >= @AV167Cro_inventariowwds_63_tfcroinv_homologado)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! (0==AV168Cro_inventariowwds_64_tfcroinv_homologado_to) )
         {
            AddWhere(sWhereString, "([CROINV_Homologado] <= @AV168Cro_inventariowwds_64_tfcroinv_homologado_to)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // CargaUsuario column filter, slots 122 and 123, following the tbCountry and Empresa
         // pattern of a like test on free text or equality on _sel.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_65_tfcroinv_cargausuario)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] like @lV169Cro_inventariowwds_65_tfcroinv_cargausuario)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)) )
         {
            AddWhere(sWhereString, "([CROINV_CargaUsuario] = @AV170Cro_inventariowwds_66_tfcroinv_cargausuario_sel)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         // CargaFecha is the only date column with a column filter. Its bounds are inclusive, and
         // a MinValue bound leaves that side open. It uses slots 124 and 125.
         if ( ! (DateTime.MinValue==AV171Cro_inventariowwds_67_tfcroinv_cargafecha) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] >= @AV171Cro_inventariowwds_67_tfcroinv_cargafecha)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         // Upper CargaFecha bound, slot 125. With only this date set, the filter reads "on or
         // before" that date.
         if ( ! (DateTime.MinValue==AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to) )
         {
            AddWhere(sWhereString, "([CROINV_CargaFecha] <= @AV172Cro_inventariowwds_68_tfcroinv_cargafecha_to)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // CargaHora column filter, slots 126 and 127, the last two slots in the array.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_69_tfcroinv_cargahora)) ) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] like @lV173Cro_inventariowwds_69_tfcroinv_cargahora)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // Exact CargaHora match. This is the final test, so after it every one of the 128 slots
         // has its final value.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)) )
         {
            AddWhere(sWhereString, "([CROINV_CargaHora] = @AV174Cro_inventariowwds_70_tfcroinv_cargahora_sel)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // The gathered conditions go directly after the FROM clause. When none was added the
         // string is empty, and the text is just the SELECT.
         scmdbuf = scmdbuf + sWhereString;
         // The sort is always by CROINV_Empresa and is appended after any conditions. No other
         // ordering is produced here.
         scmdbuf += " ORDER BY [CROINV_Empresa]";
         // Slot 0 of the result holds the finished SQL text, with each value still present only as
         // an @-named parameter.
         GXv_Object2[0] = scmdbuf;
         // The flag array is stored without reordering, so its 128 slots line up one for one with
         // the test order above.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
